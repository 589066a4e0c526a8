/*
 * Exercises adding servers through the panel: the add form for each platform, the agent connection
 * probe, the role list for a server type and the AddServer post. Helpers read the agent
 * credentials from the web app's Web.config, post forms and read the Servers array back from the
 * data file. That lets each test compare the script answer with what was stored. Refusals are
 * checked both by their message and by an unchanged server count.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xunit;

namespace BRARENEX.Web.Tests
{
    [Collection("panel")]
    public class ServersTests
    {
        private readonly PanelFixture panel;

        public ServersTests(PanelFixture panel)
        {
            this.panel = panel;
        }

        /// <summary>
        /// Reads an appSettings value by key from Web.config on disk, fresh on each call; First
        /// throws if the key is absent.
        /// </summary>
        private string Setting(string key)
        {
            return XDocument.Load(Path.Combine(panel.Root, "BRARENEX.Web", "Web.config")).Descendants("add")
                .First(e => (string)e.Attribute("key") == key).Attribute("value").Value;
        }

        /// <summary>
        /// Posts the probe the add form uses, always as the Windows platform with the configured
        /// agent user, and parses the JSON body without checking the status.
        /// </summary>
        private async Task<JsonNode> Connect(string serverIp, string password)
        {
            var response = await panel.Client.PostAsync("Servers/GetServerInfo", new System.Net.Http.FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["serverIp"] = serverIp, ["platform"] = "Windows", ["userName"] = Setting("ServerAgent.User"), ["userPassword"] = password
            }));
            return JsonNode.Parse(await response.Content.ReadAsStringAsync());
        }

        /// <summary>
        /// Refusals also come back with 200 and a script, so the helper asserts only the status and
        /// leaves the message to the caller.
        /// </summary>
        private async Task<string> Add(params (string Name, string Value)[] fields)
        {
            var (status, script) = await panel.Post("Servers/AddServer", fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)));
            Assert.Equal(HttpStatusCode.OK, status);
            return script;
        }

        private JsonArray Servers()
        {
            return panel.Data()["Servers"].AsArray();
        }

        [Fact]
        public async Task AddServerFormShowsThePlatformsFields()
        {
            var windows = await panel.Get("Servers/AddServer?platform=Windows");
            Assert.Contains("<title>Add Windows server</title>", windows);
            // The Windows form carries its role type in a hidden field and asks for an address and
            // a masked password; the cloud form marks the server as not on premises and has no
            // address field.
            Assert.Contains("id=\"RolesType\" name=\"RolesType\" type=\"hidden\" value=\"Windows\"", windows);
            Assert.Contains("id=\"ServerIp\"", windows);
            Assert.Matches("<input [^>]*id=\"UserPassword\"[^>]*type=\"password\"", windows);

            var cloud = await panel.Get("Servers/AddServer?platform=Office365");
            Assert.Contains("id=\"OnPremises\" name=\"OnPremises\" type=\"hidden\" value=\"False\"", cloud);
            Assert.DoesNotContain("id=\"ServerIp\"", cloud);

            // An unknown platform name is expected to give a 404.
            Assert.Equal(HttpStatusCode.NotFound, (await panel.Client.GetAsync("Servers/AddServer?platform=Amiga")).StatusCode);
        }

        [Fact]
        public async Task ConnectAnswersThisMachinesNameAndThePanelsBuild()
        {
            // The probe targets the loopback address with the configured agent password. The
            // machine name must therefore be the test runner's own, and the build number four
            // dotted numbers.
            var info = await Connect("127.0.0.1", Setting("ServerAgent.Password"));
            Assert.Equal(System.Environment.MachineName, (string)info["MachineName"]);
            Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", (string)info["BuildNo"]);
            Assert.Equal("", (string)info["ErrorCode"]);
            Assert.True((bool)info["IsPrimary"]);
        }

        [Fact]
        public async Task RolesForServerAreTheEnabledRolesOfThatType()
        {
            var windows = await panel.Get("Roles/GetRolesForServer?roleType=Windows");
            Assert.Contains("<input type=\"checkbox\" name=\"Roles\" value=\"1\" /> Web server", windows);
            Assert.Contains("value=\"3\" /> Active Directory", windows);
            Assert.DoesNotContain("SharePoint", windows);
            Assert.DoesNotContain("DNS server", windows);

            // Virtualization yields no role checkboxes, so the body trims to nothing.
            Assert.Equal("", (await panel.Get("Roles/GetRolesForServer?roleType=Virtualization")).Trim());
        }

        [Fact]
        public async Task AddServerStoresTheServerWithItsRoles()
        {
            // Repeated Roles fields are stored as one array, here 1 then 2 in posted order. The
            // password must not be saved in the server record.
            var result = await Add(("DisplayName", "Mail 07"), ("SystemName", "Mail 07"), ("Platform", "Windows"), ("RolesType", "Windows"),
                ("OnPremises", "True"), ("ServerIp", "127.0.0.1"), ("UserName", "agent"), ("UserPassword", "secret"),
                ("BuildNumber", "1.0.0.0"), ("IsPrimary", "true"), ("Roles", "1"), ("Roles", "2"));

            Assert.Equal("Layout.ShowMainStatusMsg(1, \"The server was added.\"); Layout.CloseModelDialog();", result);
            var stored = Servers().Single(s => (string)s["DisplayName"] == "Mail 07");
            Assert.Equal("127.0.0.1", (string)stored["ServerIp"]);
            Assert.Equal(new[] { 1, 2 }, stored["Roles"].AsArray().Select(r => (int)r));
            Assert.Null(stored["UserPassword"]);
        }

        [Fact]
        public async Task AddServerRefusesMissingFieldsAndATakenName()
        {
            var count = Servers().Count;
            // Four refusals, in order: a blank display name, a Linux server without an address,
            // one with an address but no password, and a display name already in the data.
            var refusals = new[]
            {
                ("Please enter the server's display name.", await Add(("DisplayName", " "), ("Platform", "Office365"))),
                ("Please enter the server's IP address.", await Add(("DisplayName", "Linux 07"), ("Platform", "Linux"), ("UserName", "root"), ("UserPassword", "x"))),
                ("Please enter the user name and password of the server.", await Add(("DisplayName", "Linux 07"), ("Platform", "Linux"), ("ServerIp", "127.0.0.1"), ("UserName", "root"))),
                ("A server with this display name already exists.", await Add(("DisplayName", "web 01"), ("Platform", "Office365")))
            };

            foreach (var (message, script) in refusals)
                Assert.Equal("Layout.ShowMainStatusMsg(0, \"" + message.Replace("'", "\\u0027") + "\");", script);
            Assert.Equal(count, Servers().Count);
        }

        [Fact]
        public async Task CloudServerNeedsNoAddressOrCredentials()
        {
            // No address, no credentials and no SystemName are posted, yet the stored record must
            // hold a SystemName equal to the display name.
            var result = await Add(("DisplayName", "Tenant 07"), ("Platform", "Office365"), ("RolesType", "Cloud"), ("OnPremises", "False"), ("Roles", "6"));

            Assert.StartsWith("Layout.ShowMainStatusMsg(1,", result);
            Assert.Contains(Servers(), s => (string)s["DisplayName"] == "Tenant 07" && (string)s["SystemName"] == "Tenant 07");
        }
    }
}

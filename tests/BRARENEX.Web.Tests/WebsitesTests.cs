/*
 * Tests the website pages for virtual directories and cron jobs. Listing views are checked as
 * HTML, while the password and cron-job actions answer JSON. PostJson parses that JSON after
 * requiring status 200, because refusals also arrive as 200 with a false flag. After each post the
 * test reads VirtualDirectories or CronJobs back from the data file to see what was stored, or
 * that nothing changed. The tests rely on seed data where website 1 is a Windows site and website
 * 2 a Linux one with a protected directory and a stored cron job.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Xunit;

namespace BRARENEX.Web.Tests
{
    [Collection("panel")]
    public class WebsitesTests
    {
        private readonly PanelFixture panel;

        public WebsitesTests(PanelFixture panel)
        {
            this.panel = panel;
        }

        private async Task<JsonNode> PostJson(string url, params (string Key, string Value)[] form)
        {
            var (status, body) = await panel.Post(url, form.Select(f => new KeyValuePair<string, string>(f.Key, f.Value)));
            Assert.Equal(HttpStatusCode.OK, status);
            return JsonNode.Parse(body);
        }

        /// <summary>
        /// Single fails the test when the directory is missing or appears twice for that website,
        /// so each lookup also checks uniqueness.
        /// </summary>
        private JsonNode Directory(int websiteId, string name)
        {
            return panel.Data()["VirtualDirectories"].AsArray()
                .Single(d => (int)d["WebsiteId"] == websiteId && (string)d["VirtualDirectoryName"] == name);
        }

        private JsonArray CronJobs()
        {
            return panel.Data()["CronJobs"].AsArray();
        }

        [Fact]
        public async Task VirtualDirectoriesListPathsPoolsOnWindowsLocksAndEmptyWebsite()
        {
            // A Windows website shows the application pool column and its directories under a
            // Windows path; the Linux website drops that column.
            var windows = await panel.Get("Websites/VirtualDirectories?websiteId=1");
            Assert.Contains("<h2>Virtual Directories - contoso-win.com</h2>", windows);
            Assert.Contains("<th>Application Pool</th>", windows);
            Assert.Contains("shop_pool", windows);
            Assert.Contains("C:\\HostingSpaces\\contoso-win.com\\wwwroot\\shop", windows);

            var linux = await panel.Get("Websites/VirtualDirectories?websiteId=2");
            Assert.DoesNotContain("Application Pool", linux);
            // A protected directory gets a lock icon after its link and a popover call with its
            // system user and directory name. The form shows the website's system-user prefix,
            // clnx_ here.
            Assert.Contains("<a href=\"http://contoso-lnx.net/stats\" target=\"_blank\">/stats</a>&nbsp;&nbsp;<i class=\"fa fa-lock\"", linux);
            Assert.Contains("OpenPopover(this,escape('clnx_stats'),2,escape('stats'))", linux);
            Assert.Contains("<span class=\"input-group-addon\" id=\"basic-addon3\">clnx_</span>", linux);

            Assert.Contains("No virtual directories found.", await panel.Get("Websites/VirtualDirectories?websiteId=3"));
            // Website 3 exists with no directories, while an unknown website id gives a 404.
            Assert.Equal(HttpStatusCode.NotFound, (await panel.Client.GetAsync("Websites/VirtualDirectories?websiteId=99")).StatusCode);
        }

        [Fact]
        public async Task PasswordProtectStoresPrefixedUserAndListShowsLock()
        {
            // The view sends the name through escape(), which the form encoding escapes again.
            var answer = await PostJson("Websites/PasswordProtectedStats",
                ("websiteId", "1"), ("newPassword", "Sh0p#pass"), ("sysUserName", "filesusr"), ("vdName", "my%20files"));

            // The posted name filesusr is stored with the website's prefix as cwin_filesusr, and a
            // password is stored, but not as the text posted.
            Assert.True((bool)answer["IsSuccess"]);
            var files = Directory(1, "my files");
            Assert.Equal("cwin_filesusr", (string)files["SystemUser"]);
            Assert.False(string.IsNullOrEmpty((string)files["SystemUserPassword"]));
            Assert.NotEqual("Sh0p#pass", (string)files["SystemUserPassword"]);
            Assert.Contains("/my files</a>&nbsp;&nbsp;<i class=\"fa fa-lock\"", await panel.Get("Websites/VirtualDirectories?websiteId=1"));
        }

        [Fact]
        public async Task PasswordProtectRefusesUnknownOrAlreadyProtectedDirectory()
        {
            // An unknown directory name is refused, and so is a directory that already has a
            // system user; that user must remain clnx_stats.
            var unknown = await PostJson("Websites/PasswordProtectedStats",
                ("websiteId", "1"), ("newPassword", "P4ss#word"), ("sysUserName", "usr"), ("vdName", "missing"));
            var isProtected = await PostJson("Websites/PasswordProtectedStats",
                ("websiteId", "2"), ("newPassword", "P4ss#word"), ("sysUserName", "other"), ("vdName", "stats"));

            Assert.False((bool)unknown["IsSuccess"]);
            Assert.False((bool)isProtected["IsSuccess"]);
            Assert.Equal("clnx_stats", (string)Directory(2, "stats")["SystemUser"]);
        }

        [Fact]
        public async Task ChangeSysUserPasswordStoresNewPassword()
        {
            var before = (string)Directory(2, "stats")["SystemUserPassword"];

            // This action takes the full prefixed user name, unlike PasswordProtectedStats, which
            // adds the prefix itself. It answers with Status and ErrorDescription rather than
            // IsSuccess.
            var answer = await PostJson("Websites/ChangeSysUserPassword",
                ("websiteId", "2"), ("newPassword", "N3w#stats"), ("sysUserName", "clnx_stats"), ("virtualDirectoryName", "stats"));

            Assert.True((bool)answer["Status"]);
            Assert.Equal("The password has been changed.", (string)answer["ErrorDescription"]);
            var after = (string)Directory(2, "stats")["SystemUserPassword"];
            // The stored value must change and must not equal the plain new password.
            Assert.NotEqual(before, after);
            Assert.NotEqual("N3w#stats", after);
        }

        [Fact]
        public async Task ChangeSysUserPasswordRefusesUnknownUserOrDirectory()
        {
            // The user check and the directory check give separate messages, so each request gets
            // exactly one of them wrong.
            var unknownUser = await PostJson("Websites/ChangeSysUserPassword",
                ("websiteId", "2"), ("newPassword", "N3w#pass"), ("sysUserName", "clnx_nobody"), ("virtualDirectoryName", "stats"));
            var unknownDirectory = await PostJson("Websites/ChangeSysUserPassword",
                ("websiteId", "2"), ("newPassword", "N3w#pass"), ("sysUserName", "clnx_stats"), ("virtualDirectoryName", "missing"));

            Assert.False((bool)unknownUser["Status"]);
            Assert.Equal("The system user was not found on this virtual directory.", (string)unknownUser["ErrorDescription"]);
            Assert.False((bool)unknownDirectory["Status"]);
            Assert.Equal("The virtual directory was not found.", (string)unknownDirectory["ErrorDescription"]);
        }

        [Fact]
        public async Task AddCronJobShowsEmptyFormOrStoredValues()
        {
            // Without cronJobId the form is blank with id 0. BasePath carries the site's document
            // root URL-encoded, with %2f standing for each slash.
            var empty = await panel.Get("Websites/AddCronJob?websiteId=2");
            Assert.Contains("id=\"CronJobId\" name=\"CronJobId\" type=\"hidden\" value=\"0\"", empty);
            Assert.Contains("name=\"CJCommand\" style=\"background-color: #fff; float: left\" type=\"text\" value=\"\"", empty);
            Assert.Contains("BasePath=%2fvar%2fwww%2fvhosts%2fcontoso-lnx.net%2fhttpdocs", empty);

            // Job 1 belongs to website 2, so its schedule options come back selected (every 15
            // minutes, hour 02, Monday), and asking for it under website 1 gives 404.
            var stored = await panel.Get("Websites/AddCronJob?websiteId=2&cronJobId=1");
            Assert.Contains("value=\"/var/www/vhosts/contoso-lnx.net/httpdocs/cron/cleanup.php\"", stored);
            Assert.Contains("value=\"admin@contoso-lnx.net\"", stored);
            Assert.Contains("<option value=\"*/15\" Selected>", stored);
            Assert.Contains("<option value=\"02\" Selected>02</option>", stored);
            Assert.Contains("<option value=\"01\" Selected>Monday</option>", stored);
            Assert.Equal(HttpStatusCode.NotFound, (await panel.Client.GetAsync("Websites/AddCronJob?websiteId=1&cronJobId=1")).StatusCode);
        }

        [Fact]
        public async Task CreateCronJobStoresNewJob()
        {
            // CronJobId 0 means a new job; the answer's ErrorDescription holds the success text as
            // well.
            var answer = await PostJson("Websites/CreateCronJob", ("websiteId", "2"), ("CronJobId", "0"),
                ("CJCommand", "/var/www/vhosts/contoso-lnx.net/httpdocs/cron/mail.php"), ("EmailAddress", "ops@contoso-lnx.net"),
                ("CJMinute", "30"), ("CJHour", "*/6"), ("CJDay", "*"), ("CJMonth", "*"), ("CJWeekDay", "*"));

            Assert.True((bool)answer["IsSuccess"]);
            Assert.Equal("The cron job has been added.", (string)answer["ErrorDescription"]);
            var job = CronJobs().Single(j => (string)j["CJCommand"] == "/var/www/vhosts/contoso-lnx.net/httpdocs/cron/mail.php");
            // Job 1 is already in the seed data, so a new id must be above 1.
            Assert.True((int)job["CronJobId"] > 1);
            Assert.Equal("ops@contoso-lnx.net", (string)job["EmailAddress"]);
            Assert.Equal("*/6", (string)job["CJHour"]);
        }

        [Fact]
        public async Task CreateCronJobRefusesMissingScriptOrEmailAndMalformedEmail()
        {
            var count = CronJobs().Count;

            // With both fields empty, both required messages come back joined in one description.
            // A present but malformed address gives only the validity message.
            var missing = await PostJson("Websites/CreateCronJob", ("websiteId", "2"), ("CronJobId", "0"), ("CJCommand", ""), ("EmailAddress", ""));
            var malformed = await PostJson("Websites/CreateCronJob", ("websiteId", "2"), ("CronJobId", "0"), ("CJCommand", "/tmp/x.sh"), ("EmailAddress", "not-an-address"));

            Assert.False((bool)missing["IsSuccess"]);
            Assert.Contains("Script to run is required.", (string)missing["ErrorDescription"]);
            Assert.Contains("E-mail address is required.", (string)missing["ErrorDescription"]);
            Assert.False((bool)malformed["IsSuccess"]);
            Assert.Equal("E-mail address is not valid.", (string)malformed["ErrorDescription"]);
            // Neither refusal may add a job.
            Assert.Equal(count, CronJobs().Count);
        }

        [Fact]
        public async Task CreateCronJobEditKeepsTheIdAndRefusesUnknownId()
        {
            // Creates a job to edit and reads its id back from the data; ToString turns the
            // numeric id into the form value.
            await PostJson("Websites/CreateCronJob", ("websiteId", "2"), ("CronJobId", "0"), ("CJCommand", "/tmp/before.sh"), ("EmailAddress", "a@contoso-lnx.net"));
            var id = CronJobs().Single(j => (string)j["CJCommand"] == "/tmp/before.sh")["CronJobId"].ToString();
            var count = CronJobs().Count;

            var edited = await PostJson("Websites/CreateCronJob", ("websiteId", "2"), ("CronJobId", id), ("CJCommand", "/tmp/after.sh"),
                ("EmailAddress", "b@contoso-lnx.net"), ("CJMinute", "00"), ("CJHour", "00"), ("CJDay", "01"), ("CJMonth", "*"), ("CJWeekDay", "*"));
            // An id that matches no job is refused rather than added as new, so the count stays
            // the same after both posts.
            var unknown = await PostJson("Websites/CreateCronJob", ("websiteId", "2"), ("CronJobId", "999"), ("CJCommand", "/tmp/x.sh"), ("EmailAddress", "c@contoso-lnx.net"));

            Assert.True((bool)edited["IsSuccess"]);
            Assert.Equal("The cron job has been updated.", (string)edited["ErrorDescription"]);
            Assert.Equal(count, CronJobs().Count);
            // The job with the same id now holds the edited command and day.
            var job = CronJobs().Single(j => j["CronJobId"].ToString() == id);
            Assert.Equal("/tmp/after.sh", (string)job["CJCommand"]);
            Assert.Equal("01", (string)job["CJDay"]);
            Assert.False((bool)unknown["IsSuccess"]);
            Assert.Equal(count, CronJobs().Count);
        }
    }
}

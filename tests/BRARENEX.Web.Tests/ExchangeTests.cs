/*
 * Integration tests of the Exchange configuration pages, run through PanelFixture. They cover the
 * organization grid of a server role, with its per-row buttons, paging, sorting and single-row
 * refresh. They also cover the Outlook Anywhere page with its server switch, and the hybrid
 * endpoint batch page. Assertions match fragments of the rendered HTML, so they depend on the
 * exact markup and on the role 1 organizations contoso (11), fabrikam (12) and tailspin.
 */
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace BRARENEX.Web.Tests
{
    [Collection("panel")]
    public class ExchangeTests
    {
        private readonly PanelFixture panel;

        public ExchangeTests(PanelFixture panel)
        {
            this.panel = panel;
        }

        /// <summary>
        /// Splits the HTML before each "&lt;tr ", and the lookahead keeps the tag in the piece. The
        /// StartsWith check drops the piece before the first row. Single throws when no row or more
        /// than one row carries data-name="value", which fails the test.
        /// </summary>
        private static string Row(string html, string name, string value)
        {
            return Regex.Split(html, "(?=<tr )").Single(r => r.StartsWith("<tr ") && r.Contains("data-" + name + "=\"" + value + "\""));
        }

        [Fact]
        public async Task OrganizationsListShowsTheRolesOrganizationsWithTheirSyncState()
        {
            var html = await panel.Get("ExgConf/ListOrganizations?serverRoleId=1");

            Assert.Contains("<table", html);
            Assert.Contains("Mailbox database", html);
            var contoso = Row(html, "OrganizationId", "11");
            Assert.Contains("data-SystemName=\"contoso\"", contoso);
            Assert.Contains("<td>MDB01</td>", contoso);
            Assert.Contains("<span class=\"label label-primary\">Synced</span>", contoso);
            Assert.Contains("data-IsResourceSync=\"false\"", contoso);
            // Three data rows: contoso, fabrikam and tailspin.
            Assert.Equal(3, Regex.Matches(html, "<tr data-").Count);
        }

        [Fact]
        public async Task RowButtonsFollowTheirShowIf()
        {
            var html = await panel.Get("ExgConf/ListOrganizations?serverRoleId=1");

            // contoso has IsResourceSync false and is Synced, so it offers SyncResource, UnSyncAd
            // and the database editor. fabrikam shows the opposite buttons and no database button.
            var contoso = Row(html, "OrganizationId", "11");
            Assert.Contains("name=\"btnSyncResource\"", contoso);
            Assert.Contains("name=\"btnUnSyncAd\"", contoso);
            Assert.Contains("name=\"btnSyncDbs\" onclick=\"ExchangeConf.EditSyncMailboxDatabase(this);\"", contoso);
            Assert.DoesNotContain("btnUnSyncResource", contoso);
            Assert.DoesNotContain("btnSyncAd\"", contoso);

            var fabrikam = Row(html, "OrganizationId", "12");
            Assert.Contains("name=\"btnUnSyncResource\"", fabrikam);
            Assert.Contains("name=\"btnSyncAd\"", fabrikam);
            Assert.DoesNotContain("btnSyncResource", fabrikam);
            Assert.DoesNotContain("btnSyncDbs", fabrikam);
        }

        [Fact]
        public async Task FirstPageIsTheGridWithPageLinksLaterPagesAreRowsOnly()
        {
            // With PageSize=2, page 1 holds contoso and not tailspin, and a grid-page link points
            // at page 2.
            var first = await panel.Get("ExgConf/ListOrganizations?serverRoleId=1&PageSize=2");
            Assert.Contains("<table", first);
            Assert.Contains("href=\"/ExgConf/ListOrganizations?serverRoleId=1&amp;CurrentPage=2&amp;PageSize=2\" class=\"grid-page\"", first);
            Assert.Contains("contoso", first);
            Assert.DoesNotContain("tailspin", first);

            // A later page returns rows alone, without the table or the grid-pages pager.
            var second = await panel.Get("ExgConf/ListOrganizations?serverRoleId=1&PageSize=2&CurrentPage=2");
            Assert.DoesNotContain("<table", second);
            Assert.DoesNotContain("grid-pages", second);
            Assert.Contains("data-SystemName=\"tailspin\"", second);
            Assert.DoesNotContain("contoso", second);
        }

        [Fact]
        public async Task SortHeaderOrdersTheListOffersTheOtherOrderAndPageLinksKeepTheSort()
        {
            // Descending by SystemName gives tailspin, then fabrikam on page 1, with contoso on
            // page 2. The sort header then offers asc.
            var html = await panel.Get("ExgConf/ListOrganizations?serverRoleId=1&PageSize=2&SortBy=SystemName&SortOrder=desc");

            Assert.True(html.IndexOf("<td>tailspin</td>") < html.IndexOf("<td>fabrikam</td>"));
            Assert.DoesNotContain("contoso", html);
            Assert.Contains("CurrentPage=1&amp;PageSize=2&amp;SortBy=SystemName&amp;SortOrder=asc\" class=\"grid-sort\"", html);
            // Group 1 is the page-2 link path without its leading slash. &amp; is turned back to &
            // before the path is requested, which shows that paging keeps SortBy and SortOrder.
            var next = Regex.Match(html, "href=\"/([^\"]+)\" class=\"grid-page\" data-page=\"2\"").Groups[1].Value.Replace("&amp;", "&");

            var second = await panel.Get(next);
            Assert.Contains("<td>contoso</td>", second);
            Assert.DoesNotContain("tailspin", second);
        }

        [Fact]
        public async Task RefreshRowAnswersThatRowsColumnsOnly()
        {
            // refreshRow answers the cells of the one organization alone, without its <tr>.
            var html = await panel.Get("ExgConf/ListOrganizations?serverRoleId=1&organizationId=12&refreshRow=true");

            Assert.DoesNotContain("<tr", html);
            Assert.Contains("<td>fabrikam</td>", html);
            Assert.Contains("name=\"btnSyncAd\"", html);
            Assert.DoesNotContain("contoso", html);
        }

        [Fact]
        public async Task RoleWithoutOrganizationsShowsTheNoRecordMessage()
        {
            // Role 2 has no organizations. The message cell spans the grid's 5 columns.
            var html = await panel.Get("ExgConf/ListOrganizations?serverRoleId=2");

            Assert.Contains("<td colspan=\"5\">No organization found for this server role.</td>", html);
            Assert.DoesNotContain("<tr data-", html);
        }

        [Fact]
        public async Task OutlookAnywherePageSelectsTheFirstServerAndShowsItsSettings()
        {
            // The index page preselects EXG01 and renders only its settings. The second request,
            // for server 2, answers a fragment without the page layout.
            var html = await panel.Get("ExgConf/OutlookAnywhrIndex");

            Assert.Contains("<title>Outlook Anywhere</title>", html);
            Assert.Contains("<li>Exchange configuration</li>", html);
            Assert.Contains("onchange='ExchangeConf.ListServerChange(this, \"/ExgConf/ListOutlookAnywhr\")'", html);
            Assert.Contains("<option value=\"1\" selected=\"selected\">EXG01 </option>", html);
            Assert.Contains("<option value=\"2\">EXG02 </option>", html);
            Assert.Contains("<td>mail.contoso.com</td>", html);
            Assert.DoesNotContain("mail2.contoso.com", html);
            Assert.Contains("var ExchangeConf = new ExchangeConfManager();", html);
            Assert.Contains("<script src=\"/Scripts/app.js\"></script>", html);
            Assert.Contains("ExchangeConfManager = function", await panel.Get("Scripts/app.js"));

            var other = await panel.Get("ExgConf/ListOutlookAnywhr?exgServerId=2");
            Assert.Contains("<td>mail2.contoso.com</td>", other);
            Assert.DoesNotContain("<html", other);
        }

        [Fact]
        public async Task OutlookAnywherePageWithoutServersSaysSo()
        {
            // WithData runs the request with ExchangeServers set to an empty array. The dropdown
            // then has a single empty-valued option.
            var html = await panel.WithData(data => data["ExchangeServers"] = new JsonArray(), () => panel.Get("ExgConf/OutlookAnywhrIndex"));

            Assert.Contains("<option value=\"\">No server found</option>", html);
            Assert.Contains("No Outlook Anywhere settings found for this server.", html);
        }

        [Fact]
        public async Task EndpointBatchesPageShowsTheEndpointsBatches()
        {
            // The page passes its organization id, Office 365 organization id and endpoint name
            // into the Add button's call. The grid is cut out at its container so the assertions
            // below skip the header.
            var html = await panel.Get("ExchangeHybridBatches/Index?organizationId=11&o365OrganizationId=5&endpointName=hybrid.contoso.com");

            Assert.Contains("<h2>Manage endpoint batches</h2>", html);
            Assert.Contains("<li><a href=\"/ExchangeHybridEndpoint/index\" class=\"right-pan font\">Hybrid endpoints</a></li>", html);
            Assert.Contains("onclick=\"EndpointBatch.AddEndpointBatch(11,5,'hybrid.contoso.com')\"", html);
            Assert.Contains("Add endpoint batch</button>", html);
            var grid = html.Substring(html.IndexOf("id=\"EndpointBatchGridContainer\""));
            Assert.Contains("<td>Sales</td>", grid);
            Assert.Contains("<span class=\"label label-default status-syncing\">Syncing</span>", grid);
            Assert.Contains("01/03/2024", grid);

            // An endpoint name with no batches gives the empty-list message.
            var none = await panel.Get("ExchangeHybridBatches/EndpointBatchList?endpointName=other&o365OrganizationId=5&organizationId=11");
            Assert.Contains("No batch found for this endpoint.", none);
        }
    }
}

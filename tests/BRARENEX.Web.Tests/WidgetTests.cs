/*
 * Checks the control panel summary widget by fetching its rendered HTML through the shared fixture
 * and reducing it to one text line per row of cards. Tests that need different data pass a change
 * to WithData together with the request. The expected lines are then compared row by row.
 */
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace BRARENEX.Web.Tests
{
    /// <summary>
    /// Tests in one xUnit collection share its fixture and do not run in parallel with each other.
    /// </summary>
    [Collection("panel")]
    public class WidgetTests
    {
        private readonly PanelFixture panel;

        public WidgetTests(PanelFixture panel)
        {
            this.panel = panel;
        }

        [Fact]
        public async Task SummaryShowsTheCurrentUsersResourcesRowByRow()
        {
            var rows = Rows(await panel.Get("Widget/CPSummary"));

            Assert.Equal(new[]
            {
                "col-lg-3|Exchange mail domains=2|Exchange mailboxes=14|Resource mailboxes=3|Distribution lists=4",
                // the three largest Office 365 resources; the larger system one is skipped
                "col-lg-4|Office 365 E3=25|Microsoft 365 Business Standard=12|Exchange Online (Plan 1)=8",
                "col-lg-3|Hyper-V virtual machines=2|Hard drive size=120|RAM size=8|CPU cores=4",
                // four general cards share the row; websites and databases (SQL Server + MySQL) of both subscriptions add up
                "col-lg-3|Websites=4|DNS zones=2|Mail domains=2|Databases=5"
            }, rows);
        }

        [Fact]
        public async Task RowsFollowTheResourcesAndALoneGeneralCardTakesTheWholeRow()
        {
            // With user 2, the single general card fills the last row alone, so it gets the
            // full-width class.
            var rows = await panel.WithData(data => data["CurrentUserId"] = 2, () => panel.Get("Widget/CPSummary"));

            Assert.Equal(new[]
            {
                "col-lg-4|SharePoint sites=2|SharePoint users=15|Database storage=500",
                "col-lg-6|SIP domains=1|Skype users=6",
                "col-lg-3|Amazon EC2 virtual machines=1|Hard drive size=30|RAM size=2|CPU cores=1",
                "col-lg-3|Azure virtual machines=3|Hard drive size=90|RAM size=12|CPU cores=6",
                "col-lg-12 p0|Directory objects=40"
            }, Rows(rows));
        }

        [Theory]
        [InlineData(1, "No server found", "/Servers/Index")]
        [InlineData(2, "No subscription found", null)]
        public async Task WithoutResourcesTheWarningDependsOnServerPermission(int userId, string heading, string link)
        {
            var html = await panel.WithData(data =>
            {
                data["CurrentUserId"] = userId;
                // An empty subscription list leaves no cards, which brings up the warning heading
                // instead.
                data["HostingSubscriptions"] = new JsonArray();
            }, () => panel.Get("Widget/CPSummary"));

            Assert.Empty(Rows(html));
            Assert.Contains("<h1 class=\"m-xs\">" + heading + "</h1>", html);
            // A null link means the servers link must be absent; only user 1 expects it.
            Assert.Equal(link != null, html.Contains("href=\"/Servers/Index\""));
        }

        /// <summary>Each row of cards as "column class|title=value|…".</summary>
        private static string[] Rows(string html)
        {
            // Text before the first row div is skipped, and rows with no matched cards are
            // dropped. Singleline lets .*? cross line breaks, and \S+ keeps only a value without
            // spaces. Only the first card's column class is kept, so a row holding "SIP domains" 1
            // and "Skype users" 6 in col-lg-6 cards becomes "col-lg-6|SIP domains=1|Skype
            // users=6".
            return Regex.Split(html, "<div class=\"row\">").Skip(1)
                .Select(row => Regex.Matches(row, "<div class=\"(col-lg-[^\"]+)\">\\s*<div class=\"ibox\">.*?<h5>(.*?)</h5>.*?<h1 class=\"no-margins\">\\s*(\\S+)\\s*</h1>", RegexOptions.Singleline))
                .Where(cards => cards.Count > 0)
                .Select(cards => cards[0].Groups[1].Value + "|" + string.Join("|", cards.Select(c => c.Groups[2].Value + "=" + c.Groups[3].Value)))
                .ToArray();
        }
    }
}

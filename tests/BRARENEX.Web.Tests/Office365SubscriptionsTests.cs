/*
 * Drives the panel's subscription pages over HTTP through the shared PanelFixture and checks the
 * returned markup, the script answers and the JSON data file. The read-only tests fetch lists,
 * popups and forms for organization 3. The purchase tests post orders and then read the data file
 * back to see what was stored. Every successful order goes through Purchase, which fetches the
 * form first so the client holds the antiforgery cookie and can copy its token into the post.
 * Stored orders stay in the data file for later tests in the collection, since nothing here
 * restores it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace BRARENEX.Web.Tests
{
    [Collection("panel")]
    public class Office365SubscriptionsTests
    {
        /// <summary>
        /// Purchase form address up to the subscription id; callers append the id, so passing "1"
        /// asks for subscriptionId=1 of organization 3.
        /// </summary>
        private const string PurchaseForm = "MasterAdmin/Office365Subscriptions/PurchaseAddOns?organizationId=3&subscriptionId=";
        private readonly PanelFixture panel;

        public Office365SubscriptionsTests(PanelFixture panel)
        {
            this.panel = panel;
        }

        [Fact]
        public async Task IndexIsTheTabsContainerInTheLayout()
        {
            var page = await panel.Get("Office365Subscriptions/Index?organizationId=3");

            Assert.Contains("<h2>Office 365 subscriptions</h2>", page);
            Assert.Contains("<div id=\"divList\">", page);
        }

        [Fact]
        public async Task ListSubscriptionsShowsTheOrganizationsSubscriptionsWithoutAddOns()
        {
            // Both top-level subscriptions of organization 3 must appear, while the add-on held on
            // subscription 1 must be left out of this grid.
            var grid = await panel.Get("Office365Subscriptions/ListSubscriptions?OrganizationId=3");

            Assert.Contains("<thead>", grid);
            Assert.Contains("<td>Office 365 Business Premium</td>", grid);
            Assert.Contains("<td>Exchange Online (Plan 1)</td>", grid);
            Assert.Contains("<td>Annual</td>", grid);
            Assert.DoesNotContain("Azure Information Protection", grid);
        }

        [Fact]
        public async Task ListSubscriptionsPagesSortsAndRefreshesOneRow()
        {
            // With one row per page and names sorted descending, the name starting with O sorts
            // before the one starting with E, so page one holds only that row. The pager link must
            // carry page 2 with the same size and sort, HTML-encoded with &amp;.
            var first = await panel.Get("Office365Subscriptions/ListSubscriptions?OrganizationId=3&PageSize=1&SortBy=ResourceName&SortOrder=desc");
            Assert.Contains("<td>Office 365 Business Premium</td>", first);
            Assert.DoesNotContain("Exchange Online", first);
            Assert.Contains("CurrentPage=2&amp;PageSize=1&amp;SortBy=ResourceName&amp;SortOrder=desc", first);

            // Later pages are expected as bare rows with no table wrapper, holding the row that
            // sorted second.
            var second = await panel.Get("Office365Subscriptions/ListSubscriptions?OrganizationId=3&PageSize=1&SortBy=ResourceName&SortOrder=desc&CurrentPage=2");
            Assert.DoesNotContain("<table", second);
            Assert.Contains("<td>Exchange Online (Plan 1)</td>", second);
            Assert.DoesNotContain("Office 365 Business Premium", second);

            // refreshRow with a subscription id asks for that one row's cells alone, without the
            // tr element around them.
            var row = await panel.Get("Office365Subscriptions/ListSubscriptions?OrganizationId=3&refreshRow=true&O365SubscriptionId=1");
            Assert.DoesNotContain("<tr", row);
            Assert.Contains("<td>Office 365 Business Premium</td>", row);
            Assert.DoesNotContain("Exchange Online", row);
        }

        [Fact]
        public async Task EditSubscriptionShowsTheDetailsInThePopup()
        {
            var popup = await panel.Get("Office365Subscriptions/EditSubscription?subscriptionId=2");

            Assert.Contains("modal-body", popup);
            Assert.Contains("<div class=\"EditTitleR\">Exchange Online (Plan 1)</div>", popup);
            Assert.Contains("<div class=\"EditTitleR\">Contoso Ltd</div>", popup);
            Assert.Contains("<div class=\"EditTitleR\">Suspended</div>", popup);
            // The date cell's markup keeps a trailing space before the closing div, so the
            // expected literal keeps it too.
            Assert.Contains("<div class=\"EditTitleR\">03/02/2026 </div>", popup);
        }

        [Fact]
        public async Task AddOnListsShowTheOffersThoseNotHeldAndThoseSubscribed()
        {
            // Subscription 1 seen three ways: the offers list includes the add-on already held,
            // the purchase page must not contain that add-on's display name (it appears there only
            // by offer id, as the locked-form test checks), and the subscribed list holds only the
            // held one.
            var offers = await panel.Get("Office365Subscriptions/ListAddOns?organizationId=3&subscriptionId=1");
            Assert.Contains("Audio Conferencing", offers);
            Assert.Contains("Azure Information Protection Premium P1", offers);
            Assert.DoesNotContain("Exchange Online Archiving", offers);

            var purchasable = await panel.Get("Office365Subscriptions/PurchaseAddOns?organizationId=3&subscriptionId=1");
            Assert.Contains("Audio Conferencing", purchasable);
            Assert.DoesNotContain("Azure Information Protection", purchasable);

            var subscribed = await panel.Get("Office365Subscriptions/GetSubscribedAddOns?organizationId=3&subscriptionId=1");
            Assert.Contains("<td>Azure Information Protection Premium P1</td>", subscribed);
            Assert.DoesNotContain("Audio Conferencing", subscribed);
        }

        [Fact]
        public async Task AnotherOrganizationsSubscriptionIsNotFound()
        {
            // Organization 4 asks for organization 3's subscription. The request goes through
            // Client directly because panel.Get would fail the test on the expected 404.
            var response = await panel.Client.GetAsync("Office365Subscriptions/ListAddOns?organizationId=4&subscriptionId=1");

            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
        }

        [Fact]
        public async Task UpgradesListTheOffersOrNoRecord()
        {
            // Subscription 2 has a higher plan to move to, so an upgrade button shows;
            // subscription 1 has none and gets the empty-grid text instead.
            var upgrades = await panel.Get("Office365Subscriptions/GetSubscriptionAvailableUpgrades?subscriptionId=2");
            Assert.Contains("<td>Exchange Online (Plan 2)</td>", upgrades);
            Assert.Contains("Upgrade to", upgrades);

            var none = await panel.Get("Office365Subscriptions/GetSubscriptionAvailableUpgrades?subscriptionId=1");
            Assert.Contains("No record found.", none);
            Assert.DoesNotContain("Upgrade to", none);
        }

        [Fact]
        public async Task MasterAdminListAddOnsShowsTheAddOnSubscriptionsWithTheirButtons()
        {
            // The MasterAdmin grid lists only the add-on subscriptions of subscription 1, each
            // with an Edit button that passes true to the edit script and a Suspend button; the
            // parent subscription's name must not appear.
            var grid = await panel.Get("MasterAdmin/Office365Subscriptions/ListAddOns?OrganizationId=3&SubscriptionId=1");

            Assert.Contains("<td>Azure Information Protection Premium P1</td>", grid);
            Assert.Contains("Office365Subscriptions.EditOffice365Subscription(this, true);\">Edit</button>", grid);
            Assert.Contains(">Suspend</button>", grid);
            Assert.DoesNotContain("Office 365 Business Premium", grid);
        }

        [Fact]
        public async Task PurchaseFormLocksTheSubscribedAddOnWithItsQuantity()
        {
            // The held add-on AIP-P1 is rendered checked, with an empty name and an onclick
            // returning false. It therefore cannot be unticked and is not posted under
            // ResourceIds[], and its quantity box shows the held 5. AUDIO-CONF is a normal choice
            // whose quantity starts at 5, the minimum the refusal test quotes.
            var form = await panel.Get(PurchaseForm + "1");

            Assert.Contains("<p class=\"form-control-static \">Contoso Ltd</p>", form);
            Assert.Contains("onclick=\"return false\" checked name=\"\" value=\"AIP-P1\"", form);
            Assert.Contains("name=\"QtyAIP-P1\" value=\"5\"", form);
            Assert.Contains("onclick=\"\"  name=\"ResourceIds[]\" value=\"AUDIO-CONF\"", form);
            Assert.Contains("name=\"QtyAUDIO-CONF\" value=\"5\"", form);
        }

        [Fact]
        public async Task PurchaseRecordsTheOrderedAddOnOnTheSubscription()
        {
            // Orders EXO-ARCH with quantity 4 on subscription 2; the answer is a script showing a
            // success message with status 1.
            var (status, body) = await Purchase("2", ("ResourceIds[]", "EXO-ARCH"), ("QtyEXO-ARCH", "4"));

            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Equal("Layout.ShowMainStatusMsg(1, \"The add-ons have been ordered.\");", body);
            // Single also requires exactly one EXO-ARCH record. It must point to subscription 2 as
            // its parent and keep the posted quantity.
            var added = panel.Data()["Office365Subscriptions"].AsArray().Single(s => (string)s["OfferId"] == "EXO-ARCH");
            Assert.Equal(2, (int)added["ParentSubscriptionId"]);
            Assert.Equal(4, (int)added["Quantity"]);
            var subscribed = await panel.Get("Office365Subscriptions/GetSubscribedAddOns?organizationId=3&subscriptionId=2");
            Assert.Contains("<td>Exchange Online Archiving</td>", subscribed);
        }

        [Fact]
        public async Task PurchaseRefusesAQuantityBelowTheMinimumNoChoiceAndNoToken()
        {
            // ATP-P1 at 2 passes its check while AUDIO-CONF at 4 falls under its minimum of 5. The
            // message names only that add-on, and status 0 marks a refusal.
            var (_, body) = await Purchase("1", ("ResourceIds[]", "ATP-P1"), ("QtyATP-P1", "2"), ("ResourceIds[]", "AUDIO-CONF"), ("QtyAUDIO-CONF", "4"));
            Assert.Equal("Layout.ShowMainStatusMsg(0, \"The quantity of Audio Conferencing must be at least 5.\");", body);

            (_, body) = await Purchase("1", ("QtyATP-P1", "2"));
            Assert.Equal("Layout.ShowMainStatusMsg(0, \"Choose at least one add-on.\");", body);

            // Posted straight through panel.Post with no __RequestVerificationToken; any status
            // below 400 would mean the order was taken.
            var (status, _) = await panel.Post("MasterAdmin/Office365Subscriptions/PurchaseAddOns", Pairs(("organizationId", "3"), ("subscriptionId", "1"), ("ResourceIds[]", "ATP-P1"), ("QtyATP-P1", "2")));
            Assert.False((int)status < 400);

            // None of the three refused posts may have stored anything. ATP-P1 was in all of them
            // and AUDIO-CONF in the first, so the whole order is refused, not just the add-on
            // under its minimum.
            var offers = panel.Data()["Office365Subscriptions"].AsArray().Select(s => (string)s["OfferId"]).ToList();
            Assert.DoesNotContain("ATP-P1", offers);
            Assert.DoesNotContain("AUDIO-CONF", offers);
        }

        /// <summary>
        /// Fetches the purchase form first so the cookie container holds the antiforgery cookie
        /// that pairs with the token scraped from that page. Organization 3 and the subscription id
        /// go before the caller's fields.
        /// </summary>
        private async Task<(HttpStatusCode, string)> Purchase(string subscriptionId, params (string, string)[] fields)
        {
            var form = await panel.Get(PurchaseForm + subscriptionId);
            var token = PanelFixture.AntiForgeryToken(form);
            var pairs = new[] { ("__RequestVerificationToken", token), ("organizationId", "3"), ("subscriptionId", subscriptionId) }.Concat(fields);
            return await panel.Post("MasterAdmin/Office365Subscriptions/PurchaseAddOns", Pairs(pairs.ToArray()));
        }

        /// <summary>
        /// Keeps every pair in order, duplicates included, so several ResourceIds[] entries reach
        /// FormUrlEncodedContent; a dictionary would reject the repeated key.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, string>> Pairs(params (string Key, string Value)[] pairs)
        {
            return pairs.Select(p => new KeyValuePair<string, string>(p.Key, p.Value));
        }
    }
}

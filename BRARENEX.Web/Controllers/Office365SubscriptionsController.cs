using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Office365;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    /// <summary>An organization's Office 365 subscriptions: the list, a subscription's details, its add-ons and its upgrade offers.</summary>
    public class Office365SubscriptionsController : BaseController
    {
        public ActionResult Index(int organizationId)
        {
            ViewBag.OrganizationId = organizationId;
            var title = Localizer.T(null, "add-office365subscription", "Office365Subscriptions");
            return View(new TemplateModel { Title = title, BredCrums = new List<string> { title } });
        }

        /// <summary>The organization's subscriptions, one page; only the row O365SubscriptionId when given (refreshRow=true).</summary>
        public ActionResult ListSubscriptions(int organizationId, int? o365SubscriptionId, int currentPage = 1, string sortBy = "ResourceName", string sortOrder = "asc")
        {
            ViewBag.OrganizationId = organizationId;
            var model = new SubscriptionsModel();
            var rows = Office365Data.Subscriptions().Where(s => s.OrganizationId == organizationId && s.ParentSubscriptionId == null
                && (o365SubscriptionId == null || s.O365SubscriptionId == o365SubscriptionId));
            model.Subscriptions = model.Page(rows, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult EditSubscription(int subscriptionId)
        {
            var subscription = Office365Data.Subscriptions().Find(s => s.O365SubscriptionId == subscriptionId);
            if (subscription == null)
                return HttpNotFound();
            Session["OrgName"] = Office365Data.CustomerName(subscription.OrganizationId);
            subscription.Title = subscription.ResourceName;
            return View(subscription);
        }

        /// <summary>The add-on offers of the subscription.</summary>
        public ActionResult ListAddOns(int organizationId, int subscriptionId, int currentPage = 1, string sortBy = "AddOnOfferName", string sortOrder = "asc")
        {
            return AddOns(organizationId, subscriptionId, currentPage, sortBy, sortOrder, false);
        }

        /// <summary>The add-on offers that the subscription does not hold yet.</summary>
        public ActionResult PurchaseAddOns(int organizationId, int subscriptionId, int currentPage = 1, string sortBy = "AddOnOfferName", string sortOrder = "asc")
        {
            return AddOns(organizationId, subscriptionId, currentPage, sortBy, sortOrder, true);
        }

        public ActionResult GetSubscribedAddOns(int organizationId, int subscriptionId, int currentPage = 1, string sortBy = "ResourceName", string sortOrder = "asc")
        {
            if (Office365Data.Subscription(organizationId, subscriptionId) == null)
                return HttpNotFound();
            var model = new SubscribedAddOnsModel { OrganizationId = organizationId, SubscriptionId = subscriptionId };
            model.Subscriptions = model.Page(Office365Data.AddOnSubscriptions(subscriptionId), currentPage, sortBy, sortOrder);
            return PartialView(model);
        }

        public ActionResult GetSubscriptionAvailableUpgrades(int subscriptionId)
        {
            var subscription = Office365Data.Subscriptions().Find(s => s.O365SubscriptionId == subscriptionId);
            if (subscription == null)
                return HttpNotFound();
            subscription.AvailableUpgrades = Office365Data.UpgradeOffers(subscription);
            return PartialView(subscription);
        }

        private ActionResult AddOns(int organizationId, int subscriptionId, int currentPage, string sortBy, string sortOrder, bool notHeld)
        {
            var subscription = Office365Data.Subscription(organizationId, subscriptionId);
            if (subscription == null)
                return HttpNotFound();
            var offers = Office365Data.AddOnOffers(subscription);
            if (notHeld)
            {
                var held = Office365Data.AddOnSubscriptions(subscriptionId).Select(s => s.OfferId).ToList();
                offers.RemoveAll(o => held.Contains(o.AddOnOfferId));
            }
            var model = new AddOnsModel { OrganizationId = organizationId, SubscriptionId = subscriptionId };
            model.AddOns = model.Page(offers, currentPage, sortBy, sortOrder);
            return PartialView(model);
        }
    }
}

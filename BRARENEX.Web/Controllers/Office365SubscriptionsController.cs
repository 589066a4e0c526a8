/*
 * Serves the customer-side Office 365 subscription pages: the index shell, a paged list of an
 * organization's top-level subscriptions, the edit page, add-on lists and upgrade offers. Data
 * comes from Office365Data. Actions that take an organization and subscription pair return 404
 * when that pair does not resolve. ListAddOns and PurchaseAddOns share AddOns and differ only in
 * whether offers already held are dropped.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Office365;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class Office365SubscriptionsController : BaseController
    {
        public ActionResult Index(int organizationId)
        {
            var title = Localizer.T(null, "add-office365subscription", "Office365Subscriptions");
            return View(new TemplateModel { Title = title, BredCrums = new List<string> { title } });
        }

        public ActionResult ListSubscriptions(int organizationId, int? o365SubscriptionId, SubscriptionsModel model)
        {
            ViewBag.OrganizationId = organizationId;
            // ParentSubscriptionId == null keeps only top-level subscriptions, so add-on
            // subscriptions are left out.
            var rows = Office365Data.Subscriptions().Where(s => s.OrganizationId == organizationId && s.ParentSubscriptionId == null
                && (o365SubscriptionId == null || s.O365SubscriptionId == o365SubscriptionId));
            model.Subscriptions = Paging.Page(rows, model);
            return PartialView(model);
        }

        public ActionResult EditSubscription(int subscriptionId)
        {
            // The subscription is found by O365SubscriptionId alone, and the organization comes
            // from the subscription itself.
            var subscription = Office365Data.Subscriptions().Find(s => s.O365SubscriptionId == subscriptionId);
            if (subscription == null)
                return HttpNotFound();
            // The customer name goes into the session rather than ViewBag, so it stays available
            // to later requests.
            Session["OrgName"] = Office365Data.CustomerName(subscription.OrganizationId);
            subscription.Title = subscription.ResourceName;
            return View(subscription);
        }

        public ActionResult ListAddOns(AddOnsModel model)
        {
            return AddOns(model, false);
        }

        public ActionResult PurchaseAddOns(AddOnsModel model)
        {
            return AddOns(model, true);
        }

        public ActionResult GetSubscribedAddOns(SubscribedAddOnsModel model)
        {
            if (Office365Data.Subscription(model.OrganizationId, model.SubscriptionId) == null)
                return HttpNotFound();
            model.Subscriptions = Paging.Page(Office365Data.AddOnSubscriptions(model.SubscriptionId), model);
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

        /// <summary>
        /// With notHeld set, offers whose id matches the OfferId of an existing add-on subscription
        /// are removed, so offers A, B and C with B held leave A and C.
        /// </summary>
        private ActionResult AddOns(AddOnsModel model, bool notHeld)
        {
            var subscription = Office365Data.Subscription(model.OrganizationId, model.SubscriptionId);
            if (subscription == null)
                return HttpNotFound();
            var offers = Office365Data.AddOnOffers(subscription);
            if (notHeld)
            {
                var held = Office365Data.AddOnSubscriptions(model.SubscriptionId).Select(s => s.OfferId).ToList();
                offers.RemoveAll(o => held.Contains(o.AddOnOfferId));
            }
            // Paging runs after the filter, so TotalRecords counts only the offers that remain.
            model.AddOns = Paging.Page(offers, model);
            return PartialView(model);
        }
    }
}

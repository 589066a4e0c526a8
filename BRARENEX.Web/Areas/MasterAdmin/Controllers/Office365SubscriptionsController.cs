/*
 * Serves the master-admin views for a subscription's add-ons: a paged list of add-on
 * subscriptions, the purchase form, and the purchase post. Each action first checks through
 * Office365Data.Subscription that the subscription belongs to the organization, and returns 404 if
 * it does not. The post validates the chosen offers and quantities against the offers for that
 * subscription, then sends the order to PartnerService. The purchase is recorded locally only when
 * that call does not throw, and every outcome goes back as a script through Result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Web.Common;
using BRARENEX.Web.Controllers;
using BRARENEX.Web.Models.Office365;
using BRARENEX.Web.Stubs;

namespace BRARENEX.Web.Areas.MasterAdmin.Controllers
{
    public class Office365SubscriptionsController : BaseController
    {
        public ActionResult ListAddOns(int organizationId, int subscriptionId, int? o365SubscriptionId, SubscriptionsModel model)
        {
            if (Office365Data.Subscription(organizationId, subscriptionId) == null)
                return HttpNotFound();
            ViewBag.OrganizationId = organizationId;
            ViewBag.SubscriptionId = subscriptionId;
            // A null o365SubscriptionId keeps every add-on subscription; otherwise only the
            // matching one is kept.
            var rows = Office365Data.AddOnSubscriptions(subscriptionId).Where(s => o365SubscriptionId == null || s.O365SubscriptionId == o365SubscriptionId);
            // Paging.Page writes TotalRecords and the corrected CurrentPage and PageSize back into
            // the same model that the view receives.
            model.Subscriptions = Paging.Page(rows, model);
            return PartialView(model);
        }

        public ActionResult PurchaseAddOns(int organizationId, int subscriptionId)
        {
            var subscription = Office365Data.Subscription(organizationId, subscriptionId);
            if (subscription == null)
                return HttpNotFound();
            ViewBag.OrganizationId = organizationId;
            ViewBag.SubscriptionDetails = subscription;
            ViewBag.O365Customer = Office365Data.CustomerName(organizationId);
            // The add-ons already held are passed beside the offers, so the form can show both.
            ViewBag.SubscribedAddOns = new Office365AddOnSubscriptionsModel { Subscriptions = Office365Data.AddOnSubscriptions(subscriptionId) };
            return PartialView(new Office365OfferAddOnsModel { AddOnOffers = Office365Data.AddOnOffers(subscription) });
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult PurchaseAddOns(int organizationId, int subscriptionId, FormCollection form)
        {
            var subscription = Office365Data.Subscription(organizationId, subscriptionId);
            if (subscription == null)
                return HttpNotFound();
            // GetValues gives null when no box was ticked, so it is replaced with an empty array
            // and the NoAddOnChosen message is returned instead of an exception.
            var chosen = form.GetValues("ResourceIds[]") ?? new string[0];
            if (chosen.Length == 0)
                return Result(false, Localizer.T(null, "office365purchaseaddons", "NoAddOnChosen"));
            var offers = Office365Data.AddOnOffers(subscription);
            var order = new List<AddOnOrderLine>();
            // Distinct makes an offer id posted twice produce a single order line.
            foreach (var offerId in chosen.Distinct())
            {
                // Offers are searched only among those for this subscription, so any other id
                // fails with UnknownAddOn.
                var offer = offers.Find(o => o.AddOnOfferId == offerId);
                if (offer == null)
                    return Result(false, string.Format(Localizer.T(null, "office365purchaseaddons", "UnknownAddOn"), offerId));
                int quantity;
                // The quantity comes from the field "Qty" plus the offer id. For example, with
                // MinQuantity 5, a posted 3, an empty value or text is rejected. The first bad
                // line stops the whole order before anything is bought.
                if (!int.TryParse(form["Qty" + offerId], out quantity) || quantity < offer.MinQuantity)
                    return Result(false, string.Format(Localizer.T(null, "office365purchaseaddons", "QuantityBelowMinimum"), offer.AddOnOfferName, offer.MinQuantity));
                order.Add(new AddOnOrderLine { Offer = offer, Quantity = quantity });
            }
            try
            {
                // Only PartnerServiceException is caught, and its message is shown to the user.
                new PartnerService().PurchaseAddOns(subscription, order);
            }
            catch (PartnerServiceException e)
            {
                return Result(false, e.Message);
            }
            // This runs only after the partner purchase returned without throwing.
            Office365Data.RecordAddOnPurchase(subscription, order);
            return Result(true, Localizer.T(null, "office365purchaseaddons", "AddOnsPurchased"));
        }
    }
}

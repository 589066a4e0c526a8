/*
 * Reads and writes the Office365 tables of the data file. It offers lookups for customers,
 * subscriptions, their add-ons and the offers open to them, and RecordAddOnPurchase applies an
 * add-on order to Office365Subscriptions in one save. Add-on subscriptions are ordinary
 * subscription rows whose ParentSubscriptionId holds the id of the subscription they were bought
 * under.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRARENEX.Core.DBAccess;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Models.Office365
{
    public static class Office365Data
    {
        public static string CustomerName(int organizationId)
        {
            var customer = DBOperations.Get<Office365CustomerModel>("Office365Customers").Find(c => c.OrganizationId == organizationId);
            // An unknown organization gives an empty name.
            return customer == null ? "" : customer.OrganizationName;
        }

        public static SubscriptionModel Subscription(int organizationId, int subscriptionId)
        {
            // Both ids must match, so a subscription id from another organization gives null.
            return Subscriptions().Find(s => s.O365SubscriptionId == subscriptionId && s.OrganizationId == organizationId);
        }

        public static List<SubscriptionModel> Subscriptions()
        {
            return DBOperations.Get<SubscriptionModel>("Office365Subscriptions");
        }

        public static List<SubscriptionModel> AddOnSubscriptions(int subscriptionId)
        {
            return Subscriptions().FindAll(s => s.ParentSubscriptionId == subscriptionId);
        }

        public static List<AddOnOfferModel> AddOnOffers(SubscriptionModel subscription)
        {
            return DBOperations.Get<AddOnOfferModel>("Office365AddOnOffers").FindAll(o => o.ParentOfferId == subscription.OfferId);
        }

        public static List<UpgradeOfferModel> UpgradeOffers(SubscriptionModel subscription)
        {
            return DBOperations.Get<UpgradeOfferModel>("Office365OfferUpgrades").FindAll(o => o.FromOfferId == subscription.OfferId);
        }

        public static void RecordAddOnPurchase(SubscriptionModel subscription, IEnumerable<AddOnOrderLine> lines)
        {
            // Rows are handled as JObject so fields outside SubscriptionModel survive the rewrite.
            var rows = DBOperations.Get<JObject>("Office365Subscriptions");
            var now = DateTime.Now;
            foreach (var line in lines)
            {
                // An add-on already held under this parent has its Quantity replaced, not
                // increased. Two lines for the same offer in one order leave the second line's
                // quantity.
                var held = rows.Find(r => (int?)r["ParentSubscriptionId"] == subscription.O365SubscriptionId && (string)r["OfferId"] == line.Offer.AddOnOfferId);
                if (held != null)
                {
                    held["Quantity"] = line.Quantity;
                    continue;
                }
                // The id is taken afresh for each new row, so with a highest id of 12, two new
                // add-ons get 13 and 14. Owner, recurring mode and expiry date are copied from the
                // parent subscription.
                rows.Add(JObject.FromObject(new
                {
                    O365SubscriptionId = rows.Max(r => (int)r["O365SubscriptionId"]) + 1,
                    subscription.OrganizationId,
                    ParentSubscriptionId = subscription.O365SubscriptionId,
                    ResourceName = line.Offer.AddOnOfferName,
                    FriendlyName = line.Offer.AddOnOfferName,
                    OfferId = line.Offer.AddOnOfferId,
                    subscription.OwnerName,
                    line.Quantity,
                    IsActive = true,
                    IsUpgraded = false,
                    ActivationStatus = "Active",
                    subscription.RecurringMode,
                    DateAdded = now,
                    PurchaseDate = now,
                    subscription.ExpireDate
                }));
            }
            // One save at the end writes all lines together.
            DBOperations.Save("Office365Subscriptions", rows);
        }
    }

    public class AddOnOrderLine
    {
        public AddOnOfferModel Offer { get; set; }
        public int Quantity { get; set; }
    }

    public class Office365CustomerModel
    {
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
    }
}

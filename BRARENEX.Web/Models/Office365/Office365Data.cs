using System.Collections.Generic;
using BRARENEX.Core.DBAccess;

namespace BRARENEX.Web.Models.Office365
{
    /// <summary>The Office 365 sections of the data: customers, subscriptions (an add-on subscription names its parent), add-on offers and upgrade offers.</summary>
    public static class Office365Data
    {
        public static string CustomerName(int organizationId)
        {
            var customer = DBOperations.Get<Office365CustomerModel>("Office365Customers").Find(c => c.OrganizationId == organizationId);
            return customer == null ? "" : customer.OrganizationName;
        }

        /// <summary>The organization's subscription, or null when the organization holds no such subscription.</summary>
        public static SubscriptionModel Subscription(int organizationId, int subscriptionId)
        {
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

        /// <summary>The add-on offers of the subscription's offer.</summary>
        public static List<AddOnOfferModel> AddOnOffers(SubscriptionModel subscription)
        {
            return DBOperations.Get<AddOnOfferModel>("Office365AddOnOffers").FindAll(o => o.ParentOfferId == subscription.OfferId);
        }

        public static List<UpgradeOfferModel> UpgradeOffers(SubscriptionModel subscription)
        {
            return DBOperations.Get<UpgradeOfferModel>("Office365OfferUpgrades").FindAll(o => o.FromOfferId == subscription.OfferId);
        }
    }

    public class Office365CustomerModel
    {
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
    }
}

/*
 * Defines the subscription rows of the Office365Subscriptions table, a paged list of them, and the
 * upgrade offers that can apply to a subscription.
 */
using System;
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Office365
{
    public class SubscriptionsModel : PagedListModel
    {
        public List<SubscriptionModel> Subscriptions { get; set; } = new List<SubscriptionModel>();
    }

    public class SubscriptionModel : TemplateModel
    {
        public int O365SubscriptionId { get; set; }
        public int OrganizationId { get; set; }
        /// <summary>
        /// Add-on rows written by Office365Data.RecordAddOnPurchase hold their parent's
        /// O365SubscriptionId here, and AddOnSubscriptions finds rows by this value.
        /// </summary>
        public int? ParentSubscriptionId { get; set; }
        public string ResourceName { get; set; }
        public string FriendlyName { get; set; }
        public string OfferId { get; set; }
        public string OwnerName { get; set; }
        public int Quantity { get; set; }
        public bool IsActive { get; set; }
        public bool IsUpgraded { get; set; }
        public string ActivationStatus { get; set; }
        public string RecurringMode { get; set; }
        public DateTime DateAdded { get; set; }
        public DateTime PurchaseDate { get; set; }
        public DateTime ExpireDate { get; set; }
        /// <summary>
        /// Starts empty. Office365Data.UpgradeOffers returns the offers whose FromOfferId equals
        /// this subscription's OfferId.
        /// </summary>
        public List<UpgradeOfferModel> AvailableUpgrades { get; set; } = new List<UpgradeOfferModel>();
    }

    public class UpgradeOfferModel
    {
        /// <summary>
        /// Matched against SubscriptionModel.OfferId.
        /// </summary>
        public string FromOfferId { get; set; }
        public string OfferName { get; set; }
        public string Description { get; set; }
    }
}

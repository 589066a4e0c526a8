// Stand-in for Microsoft's partner service (Partner Center), from which the panel orders Office 365 add-ons.
// It takes orders only where the appSettings "PartnerServiceHost" names this machine, and records each ordered
// add-on on the subscription: a new add-on subscription in the data section "Office365Subscriptions", or the new
// quantity of the add-on subscription that the subscription already holds.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using BRARENEX.Core.DBAccess;
using BRARENEX.Web.Models.Office365;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Stubs
{
    public class AddOnOrderLine
    {
        public AddOnOfferModel Offer { get; set; }
        public int Quantity { get; set; }
    }

    public class PartnerServiceException : Exception
    {
        public PartnerServiceException(string message) : base(message)
        {
        }
    }

    public class PartnerService
    {
        private readonly string host = ConfigurationManager.AppSettings["PartnerServiceHost"];

        public void PurchaseAddOns(SubscriptionModel subscription, IEnumerable<AddOnOrderLine> lines)
        {
            if (!ThisMachine.Owns(host))
                throw new PartnerServiceException("The partner service at '" + host + "' cannot be reached.");
            var rows = DBOperations.Get<JObject>("Office365Subscriptions");
            var now = DateTime.Now;
            foreach (var line in lines)
            {
                var held = rows.Find(r => (int?)r["ParentSubscriptionId"] == subscription.O365SubscriptionId && (string)r["OfferId"] == line.Offer.AddOnOfferId);
                if (held != null)
                {
                    held["Quantity"] = line.Quantity;
                    continue;
                }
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
            DBOperations.Save("Office365Subscriptions", rows);
        }
    }
}

// Stand-in for Microsoft's partner service (Partner Center), from which the panel orders Office 365 add-ons.
// It takes an order only where the appSettings "PartnerServiceHost" names this machine, and refuses it elsewhere.
// Like the real service it records nothing in the panel's data: the panel records the purchase (Office365Data).
using System;
using System.Collections.Generic;
using System.Configuration;
using BRARENEX.Web.Models.Office365;

namespace BRARENEX.Web.Stubs
{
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
        }
    }
}

using System;
using System.Collections.Generic;
using BRARENEX.Web.Models.Roles;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.License
{
    /// <summary>
    /// A server's licence as the licence screen shows it (data "Licenses", one per server). The flags are 1/0 as the
    /// view compares them; a limit of -1 is unlimited. IsDemoExpired, DemoExpiredRemainingDays and
    /// IsGracePeriodExpired are worked out from DemoExpiryDate and GracePeriodEndDate when the licence is read.
    /// </summary>
    public class LicenseModel : TemplateModel
    {
        public int ServerId { get; set; }
        /// <summary>A licence record exists for the server.</summary>
        public bool IsValid { get; set; }
        public string LicenseKey { get; set; }
        public string ContactName { get; set; }
        public string Company { get; set; }
        public string EmailAddress { get; set; }
        public string Phone { get; set; }
        public int Country { get; set; }

        public int IsDemoLicense { get; set; }
        /// <summary>The demo's last day; none means a demo without end.</summary>
        public DateTime? DemoExpiryDate { get; set; }
        public int IsDemoExpired { get; set; }
        public int DemoExpiredRemainingDays { get; set; }
        public int IsLocallyActivated { get; set; }
        public int IsRentalLicense { get; set; }
        /// <summary>The end of the software support plan, as the licence file writes it ("ddd MMM dd HH:mm:ss yyyy").</summary>
        public string SupportPlanDate { get; set; }
        /// <summary>The last day a key that is not activated may be used.</summary>
        public DateTime? GracePeriodEndDate { get; set; }
        public int IsGracePeriodExpired { get; set; }

        /// <summary>The enabled server roles of the panel.</summary>
        public RolesModel EnabledRoles { get; set; } = new RolesModel();
        /// <summary>The system names (lower case) of the roles the server holds.</summary>
        public List<string> Roles { get; set; } = new List<string>();

        public int IsExchangeEnabled { get; set; }
        public int ExchangeMailboxes { get; set; }
        public int ExchangeRoles { get; set; }
        public int ExchangeMailDomains { get; set; }
        public int IsBackupExchange { get; set; }
        public int IsDirSyncEnabled { get; set; }
        public int SyncObjects { get; set; }
        public int IsAdEnabled { get; set; }
        public int AdObjects { get; set; }
        public int BlackBerryActivations { get; set; }
        public int IsCSPEnabled { get; set; }
        public int CSPUsers { get; set; }
        public int IsVPSEnabled { get; set; }
        public int VirtualMachines { get; set; }
        public int IsLyncEnabled { get; set; }
        public int LyncUsers { get; set; }
        public int LyncSites { get; set; }
        public int IsSharePointEnabled { get; set; }
        public int SharePointUsers { get; set; }
        public int SharePointSites { get; set; }
        public int IsDynamicsCRMEnabled { get; set; }
        public int DynamicsCRMUsers { get; set; }
        public int DynamicsCRMSites { get; set; }
        public int WebsitesLimit { get; set; }
        public int IsRBXEnabled { get; set; }
    }

    /// <summary>A country of the Country select (data "Countries").</summary>
    public class CountryModel
    {
        public int CountryId { get; set; }
        public string Name { get; set; }
    }
}

/*
 * Holds a server's licence details: contact data, demo, rental and grace-period state, enabled
 * roles, and for each feature an enabled flag with its count limits. CountryModel is the row type
 * of the Countries table that SettingController serves.
 */
using System;
using System.Collections.Generic;
using BRARENEX.Web.Models.Roles;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.License
{
    // The flags are 1/0 as the view compares them; a limit of -1 is unlimited.
    public class LicenseModel : TemplateModel
    {
        public int ServerId { get; set; }
        public bool IsValid { get; set; }
        public string LicenseKey { get; set; }
        public string ContactName { get; set; }
        public string Company { get; set; }
        public string EmailAddress { get; set; }
        public string Phone { get; set; }
        public int Country { get; set; }

        /// <summary>
        /// Demo state comes as a flag, an optional expiry date, an expired flag and the number of
        /// days left.
        /// </summary>
        public int IsDemoLicense { get; set; }
        public DateTime? DemoExpiryDate { get; set; }
        public int IsDemoExpired { get; set; }
        public int DemoExpiredRemainingDays { get; set; }
        public int IsLocallyActivated { get; set; }
        public int IsRentalLicense { get; set; }
        // As the licence file writes it: "ddd MMM dd HH:mm:ss yyyy".
        public string SupportPlanDate { get; set; }
        public DateTime? GracePeriodEndDate { get; set; }
        public int IsGracePeriodExpired { get; set; }

        /// <summary>
        /// EnabledRoles and Roles start empty rather than null.
        /// </summary>
        public RolesModel EnabledRoles { get; set; } = new RolesModel();
        public List<string> Roles { get; set; } = new List<string>();

        /// <summary>
        /// Flags and limits come in groups, such as IsExchangeEnabled followed by
        /// ExchangeMailboxes, ExchangeRoles and ExchangeMailDomains. WebsitesLimit has no flag of
        /// its own.
        /// </summary>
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

    public class CountryModel
    {
        /// <summary>
        /// SettingController.GetAllCountries sends CountryId as a string value and Name as the
        /// display text.
        /// </summary>
        public int CountryId { get; set; }
        public string Name { get; set; }
    }
}

/*
 * Carries a paged list of organizations for one server role. Each entry holds its sync settings
 * both as flags and as display strings for the view.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Exchange
{
    public class OrganizationsSyncModel : PagedListModel
    {
        public int ServerRoleId { get; set; }
        /// <summary>
        /// Starts empty, so the view can iterate without a null check.
        /// </summary>
        public List<OrganizationSyncModel> Organizations { get; set; } = new List<OrganizationSyncModel>();
    }

    public class OrganizationSyncModel
    {
        public int OrganizationId { get; set; }
        public int ServerRoleId { get; set; }
        public string SystemName { get; set; }
        public string MailboxDatabaseName { get; set; }
        public bool IsADSync { get; set; }
        public bool IsResourceSync { get; set; }
        public bool IsDatabaseSelectionModeManual { get; set; }
        public string IsADSyncDisplay { get; set; }
        public string IsResourceSyncDisplay { get; set; }
    }
}

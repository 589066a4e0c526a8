using System.Collections.Generic;

namespace BRARENEX.Web.Models.Reports
{
    /// <summary>A user's hosting subscription (data section "HostingSubscriptions") with the quota resources it consumes.</summary>
    public class HostingSubscriptionModel
    {
        public int SubscriptionId { get; set; }
        public int UserId { get; set; }
        public string Name { get; set; }
        public List<ConsumedQuotaResourceModel> Resources { get; set; } = new List<ConsumedQuotaResourceModel>();
    }
}

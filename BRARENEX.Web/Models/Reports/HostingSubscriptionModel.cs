/*
 * Groups the consumed quota resources of one user id for reporting; Resources starts as an empty
 * list.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Reports
{
    public class HostingSubscriptionModel
    {
        public int UserId { get; set; }
        public List<ConsumedQuotaResourceModel> Resources { get; set; } = new List<ConsumedQuotaResourceModel>();
    }
}

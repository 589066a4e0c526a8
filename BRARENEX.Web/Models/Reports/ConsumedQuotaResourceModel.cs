namespace BRARENEX.Web.Models.Reports
{
    /// <summary>How much of one quota resource the current user's subscriptions consume.</summary>
    public class ConsumedQuotaResourceModel
    {
        public string ResourceName { get; set; }
        public string RoleName { get; set; }
        public string ResourceType { get; set; }
        public string ResourceDisplayName { get; set; }
        public int Quantity { get; set; }
    }
}

/*
 * Carries one row of consumed quota for a resource: its names, type, display name and consumed
 * quantity.
 */
namespace BRARENEX.Web.Models.Reports
{
    public class ConsumedQuotaResourceModel
    {
        public string ResourceName { get; set; }
        public string RoleName { get; set; }
        public string ResourceType { get; set; }
        public string ResourceDisplayName { get; set; }
        public int Quantity { get; set; }
    }
}

using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Servers
{
    /// <summary>A managed server as the Add server form gives it.</summary>
    public class ServerModel : TemplateModel
    {
        public int ServerId { get; set; }
        public string Platform { get; set; }
        public string RolesType { get; set; }
        public bool OnPremises { get; set; }
        public string DisplayName { get; set; }
        public string ServerIp { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }
    }
}

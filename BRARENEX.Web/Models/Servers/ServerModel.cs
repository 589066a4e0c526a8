using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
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
        public string SystemName { get; set; }
        public string ServerIp { get; set; }
        public string UserName { get; set; }
        [DataType(DataType.Password)]
        public string UserPassword { get; set; }
        public string BuildNumber { get; set; }
        public bool IsPrimary { get; set; }
        /// <summary>The ids of the server roles chosen for the server.</summary>
        public List<int> Roles { get; set; } = new List<int>();
    }

    /// <summary>The managed servers (the licence screen's server select).</summary>
    public class ServersModel
    {
        public List<ServerModel> Servers { get; set; } = new List<ServerModel>();
    }

    /// <summary>A platform a server can be added for (data "Platforms"): the roles it offers and whether it stands on premises.</summary>
    public class PlatformModel
    {
        public string Platform { get; set; }
        public string RolesType { get; set; }
        public bool OnPremises { get; set; }
        public string ViewTitle { get; set; }
    }

    /// <summary>What a managed server's agent tells of itself (Servers/GetServerInfo).</summary>
    public class ServerInfoModel
    {
        public string BuildNo { get; set; }
        public string MachineName { get; set; }
        public string ErrorCode { get; set; }
        public bool IsPrimary { get; set; }
    }
}

/*
 * Carries server data for views. ServerModel adds connection, build and role data to
 * TemplateModel's title, breadcrumbs and buttons, and ServersModel lists such servers.
 * PlatformModel pairs a platform, roles type and on-premises flag with a view title.
 * ServerInfoModel reports a server's build number, machine name, error code and primary flag.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Servers
{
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
        /// <summary>
        /// DataType.Password makes MVC editor helpers render this value as a password input, so the
        /// text is masked.
        /// </summary>
        [DataType(DataType.Password)]
        public string UserPassword { get; set; }
        public string BuildNumber { get; set; }
        public bool IsPrimary { get; set; }
        /// <summary>
        /// Holds integer role values and starts empty, so a new server has no roles until some are
        /// added.
        /// </summary>
        public List<int> Roles { get; set; } = new List<int>();
    }

    public class ServersModel
    {
        public List<ServerModel> Servers { get; set; } = new List<ServerModel>();
    }

    public class PlatformModel
    {
        public string Platform { get; set; }
        public string RolesType { get; set; }
        public bool OnPremises { get; set; }
        public string ViewTitle { get; set; }
    }

    public class ServerInfoModel
    {
        public string BuildNo { get; set; }
        public string MachineName { get; set; }
        public string ErrorCode { get; set; }
        public bool IsPrimary { get; set; }
    }
}

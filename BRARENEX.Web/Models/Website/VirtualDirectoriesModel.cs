using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Website
{
    /// <summary>A website's virtual directories, as the VirtualDirectories list shows them.</summary>
    public class VirtualDirectoriesModel : TemplateModel
    {
        public List<VirtualDirectoryModel> VirtualDirectories { get; set; } = new List<VirtualDirectoryModel>();
    }

    /// <summary>One virtual directory of a website (data section "VirtualDirectories"); SystemUser is set when it is password-protected.</summary>
    public class VirtualDirectoryModel
    {
        public int WebsiteId { get; set; }
        public string VirtualDirectoryName { get; set; }
        public string VirDirectoryRootPath { get; set; }
        public string ApplicationPoolName { get; set; }
        public string SystemUser { get; set; }
        public string SystemUserPassword { get; set; }
    }

    /// <summary>A hosted website (data section "Websites"): its server type, files root and the prefix of its system users.</summary>
    public class WebsiteModel
    {
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }
        public string ServerType { get; set; }
        public string RootFolderPath { get; set; }
        public string PreSysUser { get; set; }
    }
}

/*
 * Holds website data for views. VirtualDirectoriesModel lists virtual directories on a
 * TemplateModel page. Each VirtualDirectoryModel ties a website id to a directory name, root path,
 * application pool and a system user with password. WebsiteModel carries a website's name, server
 * type, root folder path and PreSysUser.
 */
using System.Collections.Generic;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Models.Website
{
    public class VirtualDirectoriesModel : TemplateModel
    {
        /// <summary>
        /// Starts empty, so a new page model lists no directories.
        /// </summary>
        public List<VirtualDirectoryModel> VirtualDirectories { get; set; } = new List<VirtualDirectoryModel>();
    }

    public class VirtualDirectoryModel
    {
        public int WebsiteId { get; set; }
        public string VirtualDirectoryName { get; set; }
        public string VirDirectoryRootPath { get; set; }
        public string ApplicationPoolName { get; set; }
        public string SystemUser { get; set; }
        public string SystemUserPassword { get; set; }
    }

    public class WebsiteModel
    {
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }
        public string ServerType { get; set; }
        public string RootFolderPath { get; set; }
        public string PreSysUser { get; set; }
    }
}

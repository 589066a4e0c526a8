/*
 * Lists roles for display, each with an id, system and display names, a type and an enabled flag.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Roles
{
    public class RoleModel
    {
        public int RoleId { get; set; }
        public string SystemName { get; set; }
        public string DisplayName { get; set; }
        public string RoleType { get; set; }
        public bool Enabled { get; set; }
    }

    public class RolesModel
    {
        /// <summary>
        /// Starts empty, so a newly created model enumerates as zero roles.
        /// </summary>
        public List<RoleModel> Roles { get; set; } = new List<RoleModel>();
    }
}

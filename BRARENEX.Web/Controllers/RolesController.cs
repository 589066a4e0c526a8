/*
 * Returns a partial view listing the enabled roles whose RoleType matches the request, ignoring
 * case. A null roleType matches only roles that have no type.
 */
using System;
using System.Web.Mvc;
using BRARENEX.Core.DBAccess;
using BRARENEX.Web.Models.Roles;

namespace BRARENEX.Web.Controllers
{
    public class RolesController : BaseController
    {
        public ActionResult GetRolesForServer(string roleType)
        {
            var roles = DBOperations.Get<RoleModel>("Roles").FindAll(r => r.Enabled && string.Equals(r.RoleType, roleType, StringComparison.OrdinalIgnoreCase));
            return PartialView(new RolesModel { Roles = roles });
        }
    }
}

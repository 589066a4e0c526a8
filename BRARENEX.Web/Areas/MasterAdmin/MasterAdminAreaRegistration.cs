/*
 * Registers the MasterAdmin area route, defaulting to Index; the namespace restriction keeps
 * same-named controllers outside the area from matching it.
 */
using System.Web.Mvc;

namespace BRARENEX.Web.Areas.MasterAdmin
{
    public class MasterAdminAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get { return "MasterAdmin"; }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            context.MapRoute("MasterAdmin_default", "MasterAdmin/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional },
                new[] { "BRARENEX.Web.Areas.MasterAdmin.Controllers" });
        }
    }
}

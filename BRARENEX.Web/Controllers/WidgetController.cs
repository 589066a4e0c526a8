/*
 * Renders the control-panel summary for the signed-in user: the resources of all their hosting
 * subscriptions in one flat list, plus whether they have server permissions. The default route
 * lands here.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Core.DBAccess;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Reports;

namespace BRARENEX.Web.Controllers
{
    public class WidgetController : BaseController
    {
        public ActionResult CPSummary()
        {
            var user = SessionObjects.CurrentUser;
            ViewBag.Resources = DBOperations.Get<HostingSubscriptionModel>("HostingSubscriptions")
                .Where(s => s.UserId == user.UserId)
                .SelectMany(s => s.Resources)
                .ToList();
            ViewBag.IsServerPermissions = user.IsServerPermissions;
            return PartialView();
        }
    }
}

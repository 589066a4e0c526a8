/*
 * Gives controllers Result, which answers with a JavaScript result built by
 * ServerRolesController.ResultScript from a success flag and a message.
 */
using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    public abstract class BaseController : Controller
    {
        protected ActionResult Result(bool success, string message)
        {
            return JavaScript(ServerRolesController.ResultScript(success, message, false, false));
        }
    }
}

/*
 * Renders the Main.js partial with the stored password-complexity settings in ViewBag, or with a
 * default model when the data file has none.
 */
using System.Web.Mvc;
using BRARENEX.Core.DBAccess;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class ScriptsController : BaseController
    {
        public ActionResult Main()
        {
            ViewBag.PassWordComplexity = DBOperations.GetValue<PasswordComplexityModel>("PasswordComplexity") ?? new PasswordComplexityModel();
            return PartialView("Main.js");
        }
    }
}

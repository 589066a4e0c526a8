using System.Web.Mvc;

namespace BRARENEX.Web.Controllers
{
    public abstract class BaseController : Controller
    {
    }
}

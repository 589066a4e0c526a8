/*
 * Serves every row of the Countries table as Value/DisplayName pairs for an asynchronous combobox,
 * with the id turned into a string. AllowGet is needed because the action answers GET requests.
 */
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Core.DBAccess;
using BRARENEX.Web.Models.License;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class SettingController : BaseController
    {
        public ActionResult GetAllCountries()
        {
            var countries = DBOperations.Get<CountryModel>("Countries")
                .Select(c => new AyncComboboxDataOptionModel { Value = c.CountryId.ToString(), DisplayName = c.Name });
            return Json(countries, JsonRequestBehavior.AllowGet);
        }
    }
}

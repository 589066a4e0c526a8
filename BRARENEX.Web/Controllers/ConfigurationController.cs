/*
 * Serves the authentication settings screen from the data section "AuthSettings", a list of
 * authentication types. The page and the save action both read that list. The save action checks
 * the posted fields against the chosen type's field definitions, stores the values and marks that
 * type as the only active one. CheckAdConnectivity passes the posted credentials to
 * DirectoryServer.Bind and returns its code as JSON. GetAuthSettingSection renders the items of
 * "AuthSettingSection". Both POST actions need the anti-forgery token that comes with the page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Core.DBAccess;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Configurations;
using BRARENEX.Web.Models.Shared;
using BRARENEX.Web.Stubs;
using Newtonsoft.Json;

namespace BRARENEX.Web.Controllers
{
    public class ConfigurationController : BaseController
    {
        public ActionResult AuthenticationSettings()
        {
            ViewBag.AuthSettings = DBOperations.Get<AuthSettingModel>("AuthSettings");
            return View(new ConfigurationItemsModel());
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SaveAuthenticationSettings(string AuthType, string ExistingValues)
        {
            var types = DBOperations.Get<AuthSettingModel>("AuthSettings");
            var type = types.Find(t => t.SystemName == AuthType);
            if (type == null)
                return Result(false, Localizer.T(null, "auth-settings", "UnknownAuthType"));

            // Field definitions come from the type's AuthSettings JSON. ExistingValues is the
            // page's JSON list of name → value objects. A null or empty string gives no list, so
            // both fall back to an empty list.
            var fields = JsonConvert.DeserializeObject<List<AuthSettingFieldModel>>(type.AuthSettings ?? "") ?? new List<AuthSettingFieldModel>();
            var existing = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(ExistingValues ?? "") ?? new List<Dictionary<string, string>>();
            var values = new Dictionary<string, string>();
            foreach (var field in fields)
            {
                // A posted form value wins even when it is blank. Only a field missing from the
                // form takes the first stored value of that name. For example, DomainController="
                // " is kept and then fails the required check.
                var value = Request.Form[field.Name] ?? existing.Where(v => v.ContainsKey(field.Name)).Select(v => v[field.Name]).FirstOrDefault();
                // The first missing required field ends the request before anything is saved, so a
                // refused save leaves AuthSettings unchanged.
                if (field.IsRequired && string.IsNullOrWhiteSpace(value))
                    return Result(false, field.ValidationMessage);
                values[field.Name] = value ?? "";
            }

            // Values are stored as a one-element array of name → value objects. A type with no
            // fields gets an empty string.
            type.SettingValues = fields.Count == 0 ? "" : JsonConvert.SerializeObject(new[] { values });
            // Each entry is compared by reference with the found one, so exactly one type is
            // active after a save.
            types.ForEach(t => t.IsActive = t == type);
            DBOperations.Save("AuthSettings", types);
            return Result(true, Localizer.T(null, "auth-settings", "SettingsSaved"));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult CheckAdConnectivity(string domainController, string adAdmin, string password)
        {
            var code = DirectoryServer.Bind(domainController, adAdmin, password);
            return Json(new { IsSuccess = code == DirectoryServer.Connected, ErrorCode = code });
        }

        public ActionResult GetAuthSettingSection()
        {
            return PartialView(new ConfigurationItemsModel { ConfigurationItems = DBOperations.Get<ConfigurationItemModel>("AuthSettingSection") });
        }
    }
}

/*
 * Shows and submits the license key for a server. Both actions go through Prepare, which picks the
 * requested server or the first one and puts the server list and selection in ViewBag. Prepare
 * then reads that server's stored license and computes its demo, grace-period and role fields. The
 * post checks that a key was given or asks LicenseServer.Activate at the configured address for a
 * code. The code's localized text is added as a model error on LicenseKey before the partial is
 * re-rendered.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Core.DBAccess;
using BRARENEX.Web.Stubs;
using BRARENEX.Web.Common;
using BRARENEX.Web.Common.Constants;
using BRARENEX.Web.Models.License;
using BRARENEX.Web.Models.Roles;
using BRARENEX.Web.Models.Servers;

namespace BRARENEX.Web.Controllers
{
    public class LicenseController : BaseController
    {
        public ActionResult SetLicenseKey(int? serverId)
        {
            return View(Prepare(serverId, true));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SetLicenseKey(int serverId, string licenseKey)
        {
            var error = string.IsNullOrWhiteSpace(licenseKey)
                ? LicenseErrorCodes.LicenseKeyRequired
                : LicenseServer.Activate(ConfigurationManager.AppSettings["LicenseServer.Address"], licenseKey.Trim());
            // The code is used as a "licenseManager" label key, and an unknown code shows as
            // itself.
            ModelState.AddModelError("LicenseKey", Localizer.T(null, "licenseManager", error));
            return PartialView(Prepare(serverId, false));
        }

        private LicenseModel Prepare(int? serverId, bool saveSettingStatus)
        {
            var servers = new ServersModel { Servers = DBOperations.Get<ServerModel>("Servers") };
            // A null or unknown serverId falls back to the first server; with no servers at all,
            // SelectedServer becomes 0.
            var server = servers.Servers.Find(s => s.ServerId == serverId) ?? servers.Servers.FirstOrDefault();
            ViewBag.Servers = servers;
            ViewBag.SelectedServer = server?.ServerId ?? 0;
            ViewBag.SelectedServerName = server?.SystemName;
            ViewBag.SaveSettingStatus = saveSettingStatus;
            return Read(server);
        }

        private static LicenseModel Read(ServerModel server)
        {
            var license = server == null ? null : DBOperations.Get<LicenseModel>("Licenses").Find(l => l.ServerId == server.ServerId);
            // No server or no stored license gives a blank model that carries only the server id.
            if (license == null)
                return new LicenseModel { ServerId = server?.ServerId ?? 0 };
            var today = DateTime.Today;
            license.IsValid = true;
            if (license.IsDemoLicense == 1)
            {
                // Today counts as a day left, so an expiry today gives 1 and an expiry yesterday
                // gives 0, which means expired. Without an expiry date the result is -1 and the
                // license is not marked expired.
                var daysLeft = license.DemoExpiryDate.HasValue ? (license.DemoExpiryDate.Value.Date - today).Days + 1 : -1;
                license.IsDemoExpired = license.DemoExpiryDate.HasValue && daysLeft <= 0 ? 1 : 0;
                license.DemoExpiredRemainingDays = license.IsDemoExpired == 1 ? 0 : daysLeft;
            }
            // The grace period counts as expired only for licenses not activated locally whose end
            // date is before today.
            license.IsGracePeriodExpired = license.IsLocallyActivated != 1 && license.GracePeriodEndDate < today ? 1 : 0;
            var roles = DBOperations.Get<RoleModel>("Roles");
            license.EnabledRoles = new RolesModel { Roles = roles.FindAll(r => r.Enabled) };
            // server is non-null here because a license was found for it; the names of the roles
            // it holds are lowercased.
            license.Roles = roles.Where(r => server.Roles.Contains(r.RoleId)).Select(r => r.SystemName.ToLowerInvariant()).ToList();
            return license;
        }
    }
}

/*
 * Adds servers to the Servers table. The GET action prefills a ServerModel from the Platforms row,
 * and the client can post credentials to fetch server details through ServerAgent. The POST action
 * validates the model, appends a row and answers with a status-message script. The first error
 * code Validate finds, or null, chooses both the message key and whether the dialog closes.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Core.DBAccess;
using BRARENEX.Web.Stubs;
using BRARENEX.Web.Common;
using BRARENEX.Web.Common.Constants;
using BRARENEX.Web.Models.Servers;
using Newtonsoft.Json.Linq;

namespace BRARENEX.Web.Controllers
{
    public class ServersController : BaseController
    {
        public ActionResult AddServer(string platform)
        {
            // The platform match ignores case, and the model gets the stored spelling, not the
            // request's.
            var found = DBOperations.Get<PlatformModel>("Platforms").Find(p => string.Equals(p.Platform, platform, StringComparison.OrdinalIgnoreCase));
            if (found == null)
                return HttpNotFound();
            ViewData["ViewTitle"] = found.ViewTitle;
            return View(new ServerModel { Platform = found.Platform, RolesType = found.RolesType, OnPremises = found.OnPremises });
        }

        [HttpPost]
        public ActionResult GetServerInfo(string serverIp, string userName, string userPassword)
        {
            // The action accepts POST only, which lets Json be returned without
            // JsonRequestBehavior.AllowGet.
            return Json(ServerAgent.GetServerInfo(serverIp, userName, userPassword));
        }

        [HttpPost]
        public ActionResult AddServer(ServerModel model)
        {
            var error = Validate(model);
            if (error == null)
            {
                var rows = DBOperations.Get<JObject>("Servers");
                // The new ServerId is one more than the highest stored, or 1 for an empty table,
                // so ids 3 and 7 give 8. A blank SystemName falls back to the trimmed DisplayName.
                // UserPassword is not among the stored fields.
                rows.Add(JObject.FromObject(new
                {
                    ServerId = rows.Select(r => (int)r["ServerId"]).DefaultIfEmpty(0).Max() + 1,
                    DisplayName = model.DisplayName.Trim(),
                    SystemName = string.IsNullOrWhiteSpace(model.SystemName) ? model.DisplayName.Trim() : model.SystemName.Trim(),
                    model.ServerIp,
                    model.Platform,
                    model.RolesType,
                    model.OnPremises,
                    model.UserName,
                    model.BuildNumber,
                    model.IsPrimary,
                    model.Roles
                }));
                DBOperations.Save("Servers", rows);
            }
            var message = Localizer.T(null, "result-messages", error ?? ServerErrorCodes.ServerAdded);
            // On success the dialog is closed; on failure it stays open and shows the error
            // message.
            return JavaScript(ServerRolesController.ResultScript(error == null, message, error == null, false));
        }

        private static string Validate(ServerModel model)
        {
            if (string.IsNullOrWhiteSpace(model.DisplayName))
                return ServerErrorCodes.DisplayNameRequired;
            // A null platform becomes empty. Only WINDOWS and LINUX, in any letter case, need an
            // IP and credentials, and a password of spaces passes the check.
            var platform = (model.Platform ?? "").ToUpperInvariant();
            if (platform == "WINDOWS" || platform == "LINUX")
            {
                if (string.IsNullOrWhiteSpace(model.ServerIp))
                    return ServerErrorCodes.ServerIpRequired;
                if (string.IsNullOrWhiteSpace(model.UserName) || string.IsNullOrEmpty(model.UserPassword))
                    return ServerErrorCodes.CredentialsRequired;
            }
            // The duplicate check trims the new name and ignores case, so "Web01 " clashes with a
            // stored "web01".
            if (DBOperations.Get<ServerModel>("Servers").Any(s => string.Equals(s.DisplayName, model.DisplayName.Trim(), StringComparison.OrdinalIgnoreCase)))
                return ServerErrorCodes.ServerNameExists;
            return null;
        }
    }
}

/*
 * Serves two Exchange configuration lists: organization sync state for a server role, and Outlook
 * Anywhere settings per Exchange server. ListOrganizations fills the display fields with label
 * markup before paging. OutlookAnywhrIndex supplies the server combobox options. ListOutlookAnywhr
 * returns a grid model with the server id in its postback URL.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Core.DBAccess;
using BRARENEX.Web.Common;
using BRARENEX.Web.Models.Exchange;
using BRARENEX.Web.Models.Shared;

namespace BRARENEX.Web.Controllers
{
    public class ExgConfController : BaseController
    {
        public ActionResult ListOrganizations(OrganizationsSyncModel model, int? organizationId)
        {
            // ToList materializes the rows, so the display fields set in the loop stay on the same
            // objects that are paged.
            var rows = DBOperations.Get<OrganizationSyncModel>("ExchangeOrganizationSync")
                .Where(o => o.ServerRoleId == model.ServerRoleId && (organizationId == null || o.OrganizationId == organizationId)).ToList();
            foreach (var organization in rows)
            {
                // The display fields hold span markup, not plain text.
                organization.IsADSyncDisplay = SyncState(organization.IsADSync);
                organization.IsResourceSyncDisplay = SyncState(organization.IsResourceSync);
            }
            model.Organizations = Paging.Page(rows, model);
            return PartialView(model);
        }

        public ActionResult OutlookAnywhrIndex()
        {
            // Each option's value is the server id as a string, and its text is the server name.
            ViewBag.ExchangeServers = DBOperations.Get<ExchangeServerModel>("ExchangeServers")
                .Select(s => new AyncComboboxDataOptionModel { Value = s.ExgServerId.ToString(), DisplayName = s.ServerName }).ToList();
            return View(new TemplateModel());
        }

        public ActionResult ListOutlookAnywhr(int exgServerId, PagedListModel list)
        {
            var rows = DBOperations.Get<OutlookAnywhereModel>("OutlookAnywhere").Where(o => o.ExgServerId == exgServerId);
            var data = Paging.Page(rows, list);
            return PartialView(list.CurrentPage > 1 ? "GridRows" : "Grid", new GridModel
            {
                Columns = new List<GridColumns>
                {
                    new GridColumns { IsPrimary = true, ColName = "Identity", DataCols = "ExgServerId,Identity" },
                    new GridColumns { DisplayName = Label("Identity"), ColName = "Identity" },
                    new GridColumns { DisplayName = Label("ExternalHostname"), ColName = "ExternalHostname" },
                    new GridColumns { DisplayName = Label("InternalHostname"), ColName = "InternalHostname", ColClass = Common.Enums.ScreenResolution.Medium },
                    new GridColumns { DisplayName = Label("ExternalAuthentication"), ColName = "ExternalClientAuthenticationMethod" },
                    new GridColumns { DisplayName = Label("SSLOffloading"), ColName = "SSLOffloading" }
                },
                Data = data.Cast<object>().ToList(),
                PostbackUrl = Url.Action("ListOutlookAnywhr", "ExgConf") + "?exgServerId=" + exgServerId,
                NoRecordMessage = Label("NoRecordFound"),
                Pages = new GridPages { TotalRecords = list.TotalRecords, CurPage = list.CurrentPage, PageSize = list.PageSize },
                CurSortField = list.SortBy,
                CurSortOrder = list.SortOrder
            });
        }

        /// <summary>
        /// Synced organizations get a primary label and the rest a default one, with texts from the
        /// "list-organizationsync" page.
        /// </summary>
        private static string SyncState(bool synced)
        {
            return synced
                ? "<span class=\"label label-primary\">" + Localizer.T(null, "list-organizationsync", "Synced") + "</span>"
                : "<span class=\"label label-default\">" + Localizer.T(null, "list-organizationsync", "NotSynced") + "</span>";
        }

        /// <summary>
        /// Labels come from the "outlook-anywhere" page.
        /// </summary>
        private static string Label(string key)
        {
            return Localizer.T(null, "outlook-anywhere", key);
        }
    }
}

/*
 * Lists the migration batches of one Exchange hybrid endpoint. Index renders the page shell and
 * puts the ids in ViewBag. EndpointBatchList filters the stored batches by organization, Office
 * 365 organization and endpoint name, then pages them. It returns a grid model whose PostbackUrl
 * carries the same three values, so paging and sorting requests come back here with the same
 * filter.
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
    public class ExchangeHybridBatchesController : BaseController
    {
        public ActionResult Index(int organizationId, int o365OrganizationId, string endpointName)
        {
            ViewBag.OrganizationId = organizationId;
            ViewBag.O365OrganizationId = o365OrganizationId;
            ViewBag.EndpointName = endpointName;
            return View(new TemplateModel());
        }

        public ActionResult EndpointBatchList(string endpointName, int o365OrganizationId, int organizationId, PagedListModel list)
        {
            var rows = DBOperations.Get<EndpointBatchModel>("ExchangeHybridBatches")
                .Where(b => b.OrganizationId == organizationId && b.O365OrganizationId == o365OrganizationId && b.EndpointName == endpointName);
            var data = Paging.Page(rows, list);
            // The first page returns the whole Grid partial; later pages return only the GridRows
            // partial.
            return PartialView(list.CurrentPage > 1 ? "GridRows" : "Grid", new GridModel
            {
                Columns = new List<GridColumns>
                {
                    new GridColumns { IsPrimary = true, ColName = "BatchId", DataCols = "BatchId,BatchName,EndpointName,O365OrganizationId,OrganizationId" },
                    new GridColumns { DisplayName = Label("BatchName"), ColName = "BatchName" },
                    new GridColumns { DisplayName = Label("Status"), ColName = "Status", ColumnType = ColumnTypes.Status },
                    new GridColumns { DisplayName = Label("TotalMailboxes"), ColName = "TotalMailboxes" },
                    new GridColumns { DisplayName = Label("SyncedMailboxes"), ColName = "SyncedMailboxes" },
                    new GridColumns { DisplayName = Label("CreatedDate"), ColName = "CreatedDate", ColClass = Common.Enums.ScreenResolution.Medium }
                },
                Data = data.Cast<object>().ToList(),
                PostbackUrl = Url.Action("EndpointBatchList", "ExchangeHybridBatches", new { endpointName, o365OrganizationId, organizationId }),
                NoRecordMessage = Label("NoRecordFound"),
                Pages = new GridPages { TotalRecords = list.TotalRecords, CurPage = list.CurrentPage, PageSize = list.PageSize },
                CurSortField = list.SortBy,
                CurSortOrder = list.SortOrder
            });
        }

        /// <summary>
        /// Labels come from the "list-endpoint-batch" page, and a missing key shows as the key
        /// itself.
        /// </summary>
        private static string Label(string key)
        {
            return Localizer.T(null, "list-endpoint-batch", key);
        }
    }
}

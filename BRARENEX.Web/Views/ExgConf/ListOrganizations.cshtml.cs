/*
 * Renders the organization sync grid for one Exchange server role, or just part of it, by picking
 * a shared grid partial and filling a GridModel with column definitions, per-row action buttons
 * and paging data from the OrganizationsSyncModel. The refreshRow query flag selects a single-row
 * column template fed through ViewBag.OneRow. Otherwise the page number decides between the full
 * grid and rows only. The button visibility conditions and click handlers are plain strings handed
 * to the partial, and each click handler calls a function on the client-side ExchangeConf object.
 */
namespace ASP
{
using System;
using System.Linq;
using System.Web.Mvc.Html;

[System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExgConf/ListOrganizations.cshtml")]
public class _Page_Views_ExgConf_ListOrganizations_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.OrganizationsSyncModel>
{
    public _Page_Views_ExgConf_ListOrganizations_cshtml()
    {
    }
    protected global_asax ApplicationInstance
    {
        get
        {
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }
    public override void Execute()
    {

        // Convert.ToBoolean returns false for a null string, so a request without refreshRow
        // renders a normal listing. A value other than true or false, in any letter case, throws a
        // FormatException.
        var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
        var listTemplate = "";
        if (refreshRow)
        {
            // Only the first organization is exposed for the single-row refresh; with an empty
            // list OneRow is null.
            ViewBag.OneRow = Model.Organizations.FirstOrDefault();
            listTemplate = "GridColumns";
        }
        else
        {
            // For example, CurrentPage 3 gives "GridRows" (rows only), while page 1, or 0 or less,
            // gives the full "Grid".
            listTemplate = Model.CurrentPage > 1 ? "GridRows" : "Grid";
        }

        // The IsPrimary column carries OrganizationId plus the fields named in DataCols. The two
        // status columns use ColumnTypes.Html, so their display values are passed on as markup.
        var cols = new System.Collections.Generic.List<BRARENEX.Web.Models.Shared.GridColumns>
{
    new BRARENEX.Web.Models.Shared.GridColumns { IsPrimary = true, ColName = "OrganizationId", DataCols = "OrganizationId,SystemName,IsADSync,IsResourceSync,ServerRoleId" },
    new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = BRARENEX.Web.Common.Localizer.T(Html, "list-organizationsync", "OrganizationName"), ColName = "SystemName" },
    new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = BRARENEX.Web.Common.Localizer.T(Html, "list-organizationsync", "MailboxDatabase"), ColName = "MailboxDatabaseName" },
    new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = BRARENEX.Web.Common.Localizer.T(Html, "list-organizationsync", "ADSyncStatus"), ColName = "IsADSyncDisplay", ColumnType = BRARENEX.Web.Models.Shared.ColumnTypes.Html },
    new BRARENEX.Web.Models.Shared.GridColumns { DisplayName = BRARENEX.Web.Common.Localizer.T(Html, "list-organizationsync", "ResourceSyncStatus"), ColName = "IsResourceSyncDisplay", ColumnType = BRARENEX.Web.Models.Shared.ColumnTypes.Html }

};

        // Each sync/unsync pair tests the same flag with opposite values, so for a true or false
        // flag exactly one button of the pair matches.
        var buttons = new System.Collections.Generic.List<BRARENEX.Web.Models.Shared.ButtonModel>
{
    new BRARENEX.Web.Models.Shared.ButtonModel { Name = "btnSyncResource", DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizationsync", "SyncResource"), ShowIf = "Obj.IsResourceSync==false", Onclick = "ExchangeConf.UpdateResourceSyncStatus(this);" },
    new BRARENEX.Web.Models.Shared.ButtonModel { Name = "btnUnSyncResource", DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizationsync", "UnSyncResource"), ShowIf = "Obj.IsResourceSync==true", Onclick = "ExchangeConf.UpdateResourceSyncStatus(this);" },
    new BRARENEX.Web.Models.Shared.ButtonModel { Name = "btnSyncAd", DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizationsync", "SyncAD"), ShowIf = "Obj.IsADSync==false", Onclick = "ExchangeConf.UpdateADSyncStatus(this);" } ,
    new BRARENEX.Web.Models.Shared.ButtonModel { Name = "btnUnSyncAd", DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizationsync", "UnSyncAD"), ShowIf = "Obj.IsADSync==true", Onclick = "ExchangeConf.UpdateADSyncStatus(this);" },
    new BRARENEX.Web.Models.Shared.ButtonModel { Name = "btnSyncDbs", DisplayText = BRARENEX.Web.Common.Localizer.T(Html, "list-organizationsync", "SyncMailboxDatabase"), ShowIf = "Obj.IsDatabaseSelectionModeManual==true", Onclick = "ExchangeConf.EditSyncMailboxDatabase(this);" }
};

        WriteLiteral("\r\n\r\n");

        // Organizations is copied into a List<object> for the generic grid. PostbackUrl carries
        // serverRoleId so that later pages and refreshes stay on the same server role.
        Write(Html.Partial(listTemplate, new BRARENEX.Web.Models.Shared.GridModel()
    {
        Columns = cols,
        Data = new System.Collections.Generic.List<object>(Model.Organizations),
        PostbackUrl = Url.Action("ListOrganizations", "ExgConf") + "?" + "serverRoleId=" + Model.ServerRoleId,
        NoRecordMessage = BRARENEX.Web.Common.Localizer.T(Html, "list-organizationsync", "NoRecordFound"),
        Buttons = buttons,
        Pages = new BRARENEX.Web.Models.Shared.GridPages()
        {
            TotalRecords = Model.TotalRecords,
            CurPage = Model.CurrentPage,
            PageSize = Model.PageSize
        }
    }));

        WriteLiteral("\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n ");

    }
}
}

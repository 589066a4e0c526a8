namespace ASP
{
using System;
using System.Linq;
using System.Web.Mvc.Html;

public class _Page_Views_ExgConf_ListOrganizations_cshtml : System.Web.Mvc.WebViewPage<HC.Web.Models.Exchange.OrganizationsSyncModel>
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

        var refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
        var listTemplate = "";
        if (refreshRow)
        {
            ViewBag.OneRow = Model.Organizations.FirstOrDefault();
            listTemplate = "GridColumns";
        }
        else
        {
            listTemplate = Model.CurrentPage > 1 ? "GridRows" : "Grid";
        }

        var cols = new System.Collections.Generic.List<HC.Web.Models.Shared.GridColumns>
{
    new HC.Web.Models.Shared.GridColumns { IsPrimary = true, ColName = "OrganizationId", DataCols = "OrganizationId,SystemName,IsADSync,IsResourceSync,ServerRoleId" },
    new HC.Web.Models.Shared.GridColumns { DisplayName = HC.Web.Common.Localizer.T(Html, "list-organizationsync", "OrganizationName"), ColName = "SystemName" },
    new HC.Web.Models.Shared.GridColumns { DisplayName = HC.Web.Common.Localizer.T(Html, "list-organizationsync", "MailboxDatabase"), ColName = "MailboxDatabaseName" },
    new HC.Web.Models.Shared.GridColumns { DisplayName = HC.Web.Common.Localizer.T(Html, "list-organizationsync", "ADSyncStatus"), ColName = "IsADSyncDisplay", ColumnType = HC.Web.Models.Shared.ColumnTypes.Html },
    new HC.Web.Models.Shared.GridColumns { DisplayName = HC.Web.Common.Localizer.T(Html, "list-organizationsync", "ResourceSyncStatus"), ColName = "IsResourceSyncDisplay", ColumnType = HC.Web.Models.Shared.ColumnTypes.Html }

};

        var buttons = new System.Collections.Generic.List<HC.Web.Models.Shared.ButtonModel>
{
    new HC.Web.Models.Shared.ButtonModel { Name = "btnSyncResource", DisplayText = HC.Web.Common.Localizer.T(Html, "list-organizationsync", "SyncResource"), ShowIf = "Obj.IsResourceSync==false", Onclick = "ExchangeConf.UpdateResourceSyncStatus(this);" },
    new HC.Web.Models.Shared.ButtonModel { Name = "btnUnSyncResource", DisplayText = HC.Web.Common.Localizer.T(Html, "list-organizationsync", "UnSyncResource"), ShowIf = "Obj.IsResourceSync==true", Onclick = "ExchangeConf.UpdateResourceSyncStatus(this);" },
    new HC.Web.Models.Shared.ButtonModel { Name = "btnSyncAd", DisplayText = HC.Web.Common.Localizer.T(Html, "list-organizationsync", "SyncAD"), ShowIf = "Obj.IsADSync==false", Onclick = "ExchangeConf.UpdateADSyncStatus(this);" } ,
    new HC.Web.Models.Shared.ButtonModel { Name = "btnUnSyncAd", DisplayText = HC.Web.Common.Localizer.T(Html, "list-organizationsync", "UnSyncAD"), ShowIf = "Obj.IsADSync==true", Onclick = "ExchangeConf.UpdateADSyncStatus(this);" },
    new HC.Web.Models.Shared.ButtonModel { Name = "btnSyncDbs", DisplayText = HC.Web.Common.Localizer.T(Html, "list-organizationsync", "SyncMailboxDatabase"), ShowIf = "Obj.IsDatabaseSelectionModeManual==true", Onclick = "ExchangeConf.EditSyncMailboxDatabase(this);" }
};

        WriteLiteral("\r\n\r\n");

        Write(Html.Partial(listTemplate, new HC.Web.Models.Shared.GridModel()
    {
        Columns = cols,
        Data = new System.Collections.Generic.List<object>(Model.Organizations),
        PostbackUrl = Url.Action("ListOrganizations", "ExgConf") + "?" + "serverRoleId=" + Model.ServerRoleId,
        NoRecordMessage = HC.Web.Common.Localizer.T(Html, "list-organizationsync", "NoRecordFound"),
        Buttons = buttons,
        Pages = new HC.Web.Models.Shared.GridPages()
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

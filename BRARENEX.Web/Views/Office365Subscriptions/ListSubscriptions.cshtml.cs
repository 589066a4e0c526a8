#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Linq.Expressions;
    using System.Web.Configuration;
    using System.Data.SqlClient;
    
    #line 6 "..\..\Views\Office365Subscriptions\ListSubscriptions.cshtml"
    using System.Net.Mail;
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Office365Subscriptions\ListSubscriptions.cshtml"
    using BRARENEX.Core;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Office365Subscriptions\ListSubscriptions.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Office365Subscriptions\ListSubscriptions.cshtml"
    using System.Data.Linq;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Office365Subscriptions\ListSubscriptions.cshtml"
    using BRARENEX.Web.Common.Enums;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Office365Subscriptions\ListSubscriptions.cshtml"
    using BRARENEX.Web.Models.Shared;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc", "4.0.0.1")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Office365Subscriptions/ListSubscriptions.cshtml")]
    public partial class _Page_Views_Office365Subscriptions_ListSubscriptions_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.SubscriptionsModel>
    {
        public _Page_Views_Office365Subscriptions_ListSubscriptions_cshtml()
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
            
            #line 18 "..\..\Views\Office365Subscriptions\ListSubscriptions.cshtml"
  
    bool refreshRow = Convert.ToBoolean(Request.QueryString["refreshRow"]);
    string includes = "";
    if (refreshRow)
    {
        ViewBag.OneRow = Model.Subscriptions.FirstOrDefault();
        includes = "GridColumns";
    }
    else
    {
        includes = Model.CurrentPage > 1 ? "GridRows" : "Grid";

    }

    var buttons = new List<ButtonModel>
    {
        new ButtonModel {  Name="btnEdit", DisplayText =Localizer.T(Html, "list-Subscriptions", "Edit"), Onclick="Office365Subscriptions.EditOffice365Subscription(this, false);", Image="", ShowIf = "!Obj.IsUpgraded"},
        new ButtonModel {  Name="btnEnDisable", DisplayText =string.Format("Obj.IsActive  == true ?  \"{0}\"  : \"{1}\"",Localizer.T(Html, "list-Subscriptions", "Suspend"), Localizer.T(Html, "list-Subscriptions", "Activate")),EvalDisplayText=true, Onclick="Office365Subscriptions.ChangeActivationStatus(this);", Image="DisableIcon.png", ShowIf = "!Obj.IsUpgraded"},
        new ButtonModel {  Name="btnAddOns", DisplayText =Localizer.T(Html, "list-Subscriptions", "AddOns"),  Onclick="Office365Subscriptions.GetSubscribedAddOns(this);", Image="", ShowIf = "!Obj.IsUpgraded"},
        new ButtonModel {  Name="btnCheckForUpgrades", DisplayText =Localizer.T(Html, "list-Subscriptions", "CheckForUpgrades"), Onclick="Office365Subscriptions.GetSubscriptionAvailableUpgrades(this);", Image="", ShowIf = "!Obj.IsUpgraded"},
    };

    var columns = new List<GridColumns>
    {
        new GridColumns { IsPrimary = true, ColName = "O365SubscriptionId",DataCols="O365SubscriptionId,OrganizationId,IsActive"},
        new GridColumns { DisplayName   =Localizer.T(Html, "list-Subscriptions", "SubscriptionName"), ColName = "ResourceName"},
       new GridColumns { DisplayName   =Localizer.T(Html, "list-Subscriptions", "Quantity"), ColName = "Quantity"},
       new GridColumns { DisplayName   =Localizer.T(Html, "list-Subscriptions", "Status"), ColName = "ActivationStatus", ColumnType = ColumnTypes.Status,},
        new GridColumns { DisplayName   =Localizer.T(Html, "list-Subscriptions", "BillingFrequency"), ColName = "RecurringMode"},
        new GridColumns { DisplayName   =Localizer.T(Html, "list-Subscriptions", "DateAdded"), ColName = "DateAdded", ColClass=ScreenResolution.Medium},
        new GridColumns { DisplayName   =Localizer.T(Html, "list-Subscriptions", "PurchaseDate"), ColName = "PurchaseDate", ColClass=ScreenResolution.Medium},
        new GridColumns { DisplayName   =Localizer.T(Html, "list-Subscriptions", "Renewaldate"), ColName = "ExpireDate"},
    };

    if (SessionObjects.IsHost)
    {
        columns.Insert(3, new GridColumns() { DisplayName = Localizer.T(Html, "list-Subscriptions", "OwnerName"), ColName = "OwnerName" });
    }


            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

            
            #line 78 "..\..\Views\Office365Subscriptions\ListSubscriptions.cshtml"
Write(Html.Partial(includes, new GridModel()
{
    Columns = columns,
    Data = Model.Subscriptions.ToList().ConvertAll(x => (object)x),
    PostbackUrl = Url.Action("ListSubscriptions", "Office365Subscriptions", new { ViewBag.OrganizationId }),
    DisableRow = "Obj.IsUpgraded",
    NoRecordMessage = Localizer.T(Html, "list-Subscriptions", "NoRecordFound"),
    Pages = new GridPages
    {
        TotalRecords = Model.TotalRecords,
        CurPage = Model.CurrentPage,
        PageSize = Model.PageSize
    },
    Buttons = buttons,
    CurSortField = Model.SortBy,
    CurSortOrder = Model.SortOrder
}));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

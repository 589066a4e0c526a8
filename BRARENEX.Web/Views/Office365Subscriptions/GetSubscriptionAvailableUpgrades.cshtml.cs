#pragma warning disable 1591

namespace ASP
{
    #line hidden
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
    using BRARENEX.Web.Models.Shared;
    using System.Data.SqlClient;
    
    #line 5 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
    using BRARENEX.Web.Common.Enums;
    
    #line default
    #line hidden
    
    using BRARENEX.Web.Controllers;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc", "4.0.0.1")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Office365Subscriptions/GetSubscriptionAvailableUpgrades.cshtml")]
    public partial class _Page_Views_Office365Subscriptions_GetSubscriptionAvailableUpgrades_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.SubscriptionModel>
    {
        public _Page_Views_Office365Subscriptions_GetSubscriptionAvailableUpgrades_cshtml()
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
            
            #line 7 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
  
    Layout = "";

            
            #line default
            #line hidden
            
            #line 11 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
  
    var gridMdl = new GridModel
    {
        Columns = new List<GridColumns>()
    {
        new GridColumns(){  ColName="OfferName" },
        new GridColumns(){ ColName="Description"},
      },
        Data = Model.AvailableUpgrades.ToList().ConvertAll(x => (object)x),
        NoRecordMessage =Localizer.T(Html, "list-Subscriptions", "NoRecordFound"),
        Buttons = new List<ButtonModel>
        {
            new ButtonModel {  Name="btnUpgradeTo", DisplayText =Localizer.T(Html, "list-Subscriptions", "UpgradeTo"), Onclick="Office365Subscriptions.UpgradeSubscriptionTo(this);", ConfirmText=Localizer.T(Html, "list-Subscriptions", "AreYouSure_Upgrade"), Image=""},
       },
    };

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\r\n");

DefineSection("ActionButtons", () => {

WriteLiteral("\r\n\r\n");

});

WriteLiteral("\r\n\r\n<div id=\"divData\">\r\n");

WriteLiteral("    ");

            
            #line 40 "..\..\Views\Office365Subscriptions\GetSubscriptionAvailableUpgrades.cshtml"
Write(Html.Partial("Grid", gridMdl));

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

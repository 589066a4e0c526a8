namespace ASP
{
    #line hidden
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
    
    #line 5 "..\..\Views\Office365Subscriptions\ListAddOns.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Office365Subscriptions\ListAddOns.cshtml"
    using BRARENEX.Web.Common.Enums;
    
    #line default
    #line hidden
    
    using BRARENEX.Web.Controllers;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc", "4.0.0.1")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Office365Subscriptions/ListAddOns.cshtml")]
    public partial class _Page_Views_Office365Subscriptions_ListAddOns_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.AddOnsModel>
    {
        public _Page_Views_Office365Subscriptions_ListAddOns_cshtml()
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
            
            #line 7 "..\..\Views\Office365Subscriptions\ListAddOns.cshtml"
  
    Layout = "";

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\r\n");

DefineSection("ActionButtons", () => {

WriteLiteral("\r\n\r\n");

});

WriteLiteral("\r\n\r\n<div id=\"divData\">\r\n");

WriteLiteral("    ");

            
            #line 36 "..\..\Views\Office365Subscriptions\ListAddOns.cshtml"
Write(Html.Partial("Grid", Model.ToGridModel()));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("    <div class=\"Clear\">");

            
            #line 37 "..\..\Views\Office365Subscriptions\ListAddOns.cshtml"
Write(Html.Partial("Pagination"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n</div>\r\n\r\n");

        }
    }
}

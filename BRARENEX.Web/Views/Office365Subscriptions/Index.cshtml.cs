namespace ASP
{
    #line hidden
    using System;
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
    
    #line 6 "..\..\Views\Office365Subscriptions\Index.cshtml"
    using BRARENEX.Core;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Office365Subscriptions\Index.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Office365Subscriptions\Index.cshtml"
    using System.Data.Linq;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Office365Subscriptions\Index.cshtml"
    using System.IO.Compression;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc", "4.0.0.1")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Office365Subscriptions/Index.cshtml")]
    public partial class _Page_Views_Office365Subscriptions_Index_cshtml : System.Web.Mvc.WebViewPage
    {
        public _Page_Views_Office365Subscriptions_Index_cshtml()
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
WriteLiteral("\r\n\r\n\r\n\r\n<div id=\"in3tabs\" class=\"in3tabs Clear\">\r\n    <div id=\"divList\">\r\n    <script src=\"../../Scripts/jquery-2.1.1.js\"></script>\r\n    </div>\r\n    <div id=\"divEdit\">\r\n        \r\n    </div>\r\n</div>");

        }
    }
}

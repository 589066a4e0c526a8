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
    
    #line 4 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
    using BRARENEX.Web.Common.Enums;
    
    #line default
    #line hidden
    
    using BRARENEX.Web.Controllers;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Mvc", "4.0.0.1")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Office365Subscriptions/EditSubscription.cshtml")]
    public partial class _Page_Views_Office365Subscriptions_EditSubscription_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.SubscriptionModel>
    {
        public _Page_Views_Office365Subscriptions_EditSubscription_cshtml()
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
            
            #line 17 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
  
    BRARENEX.Core.DBAccess.DBOperations.AddClidIntoCookies();
    Layout = "~/Views/Shared/_popup.cshtml";
    ViewBag.Title = "AddEdit";

            
            #line default
            #line hidden
WriteLiteral("\r\n");

DefineSection("ActionButtons", () => {

WriteLiteral("\r\n   \r\n");

});

WriteLiteral("\r\n\r\n");

WriteLiteral("\r\n");

WriteLiteral("\r\n<div class=\"EditForm2\">\r\n    <ul id=\"poError\" class=\"Error hide\" style=\"margin-top:10px; margi" +
"n-bottom:10px\">\r\n    </ul>\r\n\r\n    ");

            
            #line 31 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
Write(Html.HiddenFor(x => x.O365SubscriptionId));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    <div class=\"row\">\r\n        <div>\r\n            <div class=\"row Clear\">\r\n" +
"\r\n                ");

WriteLiteral("\r\n");

WriteLiteral("            </div>\r\n            <div class=\"row\">\r\n                <div cla" +
"ss=\"EditTitleL\">");

            
            #line 43 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                          Write(Localizer.T(Html, "Office365Subscriptions_EditSubscription", "SubscriptionName"));

            
            #line default
            #line hidden
WriteLiteral(" </div>\r\n");

WriteLiteral("                <div class=\"EditTitleR\">");

            
            #line 44 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                   Write(Model.ResourceName);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n            </div>\r\n\r\n            <div class=\"row\">\r\n                <div class" +
"=\"EditTitleL\">");

            
            #line 50 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                          Write(Localizer.T(Html, "Office365Subscriptions_EditSubscription", "Organization"));

            
            #line default
            #line hidden
WriteLiteral(" </div>\r\n");

WriteLiteral("                <div class=\"EditTitleR\">");

            
            #line 51 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                     Write(Session["OrgName"]);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n            </div>\r\n            <div class=\"row\">\r\n                " +
"<div class=\"EditTitleL\">");

            
            #line 54 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                    Write(Localizer.T(Html, "Office365Subscriptions_EditSubscription", "Quantity"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\r\n                <div class=\"EditTitleR\">");

            
            #line 56 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                   Write(Model.Quantity);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\r\n            </div>\r\n            <div class=\"row\">\r\n               " +
" <div class=\"EditTitleL\">");

            
            #line 60 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                    Write(Localizer.T(Html, "Office365Subscriptions_EditSubscription", "Status"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n                <div class=\"EditTitleR\">");

            
            #line 61 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                   Write(Model.ActivationStatus);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n            </div>\r\n            <div class=\"row\">\r\n                " +
"<div class=\"EditTitleL\">");

            
            #line 64 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                    Write(Localizer.T(Html, "Office365Subscriptions_EditSubscription", "BillingFrequency"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\r\n                <div class=\"EditTitleR\">");

            
            #line 66 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                   Write(Model.RecurringMode);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\r\n            </div>\r\n            <div class=\"row\">\r\n           " +
"     <div class=\"EditTitleL\">");

            
            #line 70 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                Write(Localizer.T(Html, "Office365Subscriptions_EditSubscription", "DateAdded"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n                <div class=\"EditTitleR\">");

            
            #line 71 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                   Write(Model.DateAdded.ToString("dd/MM/yyyy "));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n            </div>\r\n            <div class=\"row\">\r\n               " +
" <div class=\"EditTitleL\">");

            
            #line 74 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                    Write(Localizer.T(Html, "Office365Subscriptions_EditSubscription", "PurchaseDate"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n                <div class=\"EditTitleR\">");

            
            #line 75 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                   Write(Model.PurchaseDate.ToString("dd/MM/yyyy "));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n            </div>\r\n            <div class=\"row\">\r\n                " +
"<div class=\"EditTitleL\">");

            
            #line 78 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                    Write(Localizer.T(Html, "Office365Subscriptions_EditSubscription", "Renewaldate"));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n                <div class=\"EditTitleR\">");

            
            #line 79 "..\..\Views\Office365Subscriptions\EditSubscription.cshtml"
                                   Write(Model.ExpireDate.ToString("dd/MM/yyyy "));

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n");

        }
    }
}

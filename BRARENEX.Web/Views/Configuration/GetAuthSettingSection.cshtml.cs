#pragma warning disable 1591

namespace ASP
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Configuration/GetAuthSettingSection.cshtml")]
    public class _Page_Views_Configuration_GetAuthSettingSection_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.ConfigurationItemsModel>
    {
        public _Page_Views_Configuration_GetAuthSettingSection_cshtml()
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
             Write(Html.Partial("HcConfigurations", Model.ConfigurationItems, new ViewDataDictionary { { "page", "display-settings" } }));

WriteLiteral("\r\n                                    \r\n");

        }
    }
}
#pragma warning restore 1591

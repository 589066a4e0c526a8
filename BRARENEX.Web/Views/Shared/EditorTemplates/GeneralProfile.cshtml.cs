/*
 * Renders a string model as one text input styled "form-control", plus any class the caller passes
 * in ViewData.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Website;

    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/GeneralProfile.cshtml")]
    public class _Page_Views_Shared_EditorTemplates_GeneralProfile_cshtml : System.Web.Mvc.WebViewPage<string>
    {
        public _Page_Views_Shared_EditorTemplates_GeneralProfile_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            // "classToApply" takes precedence over "class". When neither is set,
            // Convert.ToString(null) gives an empty string and the class attribute becomes
            // "form-control ".
            string classToApply = Convert.ToString(ViewData["classToApply"] ?? ViewData["class"]);
            // An empty name makes TextBox use the template's field prefix as the input name, so
            // the posted value binds back to the property being edited.
            Write(Html.TextBox("", ViewData.TemplateInfo.FormattedModelValue, new { @class = "form-control " + classToApply }));
        }
    }
}

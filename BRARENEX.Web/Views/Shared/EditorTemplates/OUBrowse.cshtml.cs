/*
 * Renders a string model as a read-only text box with a Browse button. The button passes
 * FolderManager.OpenPopUp a Browse/Index URL whose query carries ViewData "rootOu" as the base
 * path, the current model as the selected value, and SkipFiles set to true. Only that popup can
 * change the displayed value.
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

    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/OUBrowse.cshtml")]
    public class _Page_Views_Shared_EditorTemplates_OUBrowse_cshtml : System.Web.Mvc.WebViewPage<string>
    {
        public _Page_Views_Shared_EditorTemplates_OUBrowse_cshtml()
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
            // "classToApply" takes precedence over "class", and a missing value gives an empty
            // string.
            string classToApply = Convert.ToString(ViewData["classToApply"] ?? ViewData["class"]);
            // The query values are URL-encoded, so characters such as & or spaces in the OU path
            // do not break the URL. For example, a model "a b" becomes SelectedValue=a+b.
            var browseUrl = Url.Action("Index", "Browse") + "?" + new BrowseModel { BasePath = Convert.ToString(ViewData["rootOu"]), SelectedValue = Model, SkipFiles = true }.ToQueryString(true);
            WriteLiteral("<div class=\"control-container browse-container\" style=\"display: flex\">");
            // readonly stops direct typing, but the value still posts with the form.
            Write(Html.TextBox("", ViewData.TemplateInfo.FormattedModelValue, new { @class = "form-control " + classToApply, @readonly = "readonly" }));
            // &#39; is an encoded apostrophe that the browser decodes inside the onclick
            // attribute, so it quotes the URL as a JavaScript string argument.
            WriteLiteral("<button class=\"btn btn-primary pull-right\" type=\"button\" onclick=\"FolderManager.OpenPopUp(this, &#39;");
            // Write HTML-encodes the URL, which keeps its & separators valid inside the attribute.
            Write(browseUrl);
            WriteLiteral("&#39;);\">");
            Write(Localizer.T(Html, "browse", "Browse"));
            WriteLiteral("</button></div>");
        }
    }
}

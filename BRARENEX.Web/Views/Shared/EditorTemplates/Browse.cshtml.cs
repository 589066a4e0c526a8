/*
 * Renders a browse field for a string model: a disabled text box showing the current value, a
 * button beside it that opens a selection pop-up, and optional help text. Execute first reads a
 * BrowseModel and two optional settings from ViewData, then writes the markup in page order. The
 * pop-up URL is the Browse controller's Index action with the BrowseModel's query string appended,
 * and it is embedded in the button's onclick handler.
 */
#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Shared;
    
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Browse.cshtml")]
    public class _Page_Views_Shared_EditorTemplates_Browse_cshtml : System.Web.Mvc.WebViewPage<string>
    {
        public _Page_Views_Shared_EditorTemplates_Browse_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                // This is a direct cast, so an application object of any other type throws
                // InvalidCastException instead of yielding null.
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 40 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
  
    var ModalUrl = Url.Action("Index", "Browse");
    // ViewData must hold a BrowseModel under "Model". Another type makes this cast throw, and a
    // missing entry gives null, which the next line dereferences.
    var model = (BrowseModel)ViewData["Model"];
    // For example, an action URL of /Browse and a query string of a=1 give /Browse?a=1.
    var selectionLink = ModalUrl + "?" + model.ToQueryString(true);
    string ClassToApply = "";
    string HelpText = "";
    if (ViewData.ContainsKey("classToApply"))
    {
        // Convert.ToString turns a null entry into an empty string, so the concatenated class list
        // stays valid.
        ClassToApply = Convert.ToString(ViewData["classToApply"]);
    }
    if (ViewData.ContainsKey("helpText"))
    {
        HelpText = Convert.ToString(ViewData["helpText"]);
    }

#line default
#line hidden
            WriteLiteral("\r\n");

WriteLiteral("\r\n");

            WriteLiteral("\r\n\r\n<div");

            WriteLiteral(" class=\"control-container browse-container\"");

            WriteLiteral(" style=\"display: flex\"");

            WriteLiteral(">\r\n");

            WriteLiteral("    ");

            
            #line 55 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
// A non-empty model string takes precedence; otherwise the BrowseModel's SelectedValue is shown.
// Browsers leave disabled inputs out of form posts, so this box only displays the value.
Write(Html.TextBox("", !(string.IsNullOrEmpty(Model)) ? ViewData.TemplateInfo.FormattedModelValue : model.SelectedValue,
    new { @class = "form-control " + ClassToApply, @disabled = "true", @style = "background-color: #fff; float: left" }));

            
            #line default
            #line hidden
            WriteLiteral("\r\n    <button");

            WriteLiteral(" class=\"btn btn-primary pull-right\"");

            WriteLiteral(" type=\"button\"");

            WriteLiteral(" style=\"float: left\"");

            // Builds onclick as FolderManager.OpenPopUp(this,'<selectionLink>'). Only the link
            // part is HTML-encoded; the surrounding script text is written as it stands.
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1336), Tuple.Create("\"", 1392)
            
            #line 57 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
, Tuple.Create(Tuple.Create("", 1346), Tuple.Create("FolderManager.OpenPopUp(this,", 1346), true)
, Tuple.Create(Tuple.Create(" ", 1375), Tuple.Create("\u0027", 1376), true)
            
            #line 57 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
                     , Tuple.Create(Tuple.Create("", 1377), Tuple.Create<System.Object, System.Int32>(selectionLink
            
            #line default
            #line hidden
, 1377), false)
, Tuple.Create(Tuple.Create("", 1389), Tuple.Create("\u0027);", 1389), true)
);

            WriteLiteral(">");

            
            #line 59 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
// The button caption comes from the localizer under the key "browse", with "Browse" as the default
// text.
Write(Localizer.T(Html, "browse", "Browse"));

            
            #line default
            #line hidden
            WriteLiteral("</button>\r\n</div>\r\n");

            
            #line 61 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
 // The span is written only for a non-empty help text, so an absent or empty setting adds no
 // markup.
 if (!string.IsNullOrEmpty(HelpText))
{

            
            #line default
            #line hidden
            WriteLiteral("    <span");

            WriteLiteral(" class=\"help-text\"");

            WriteLiteral(">");

            
            #line 63 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
                      Write(HelpText);

            
            #line default
            #line hidden
            WriteLiteral("</span>\r\n");

            
            #line 64 "..\..\Views\Shared\EditorTemplates\Browse.cshtml"
}

            
            #line default
            #line hidden
        }
    }
}

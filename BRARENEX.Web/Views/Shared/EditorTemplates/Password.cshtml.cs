/*
 * Renders a password input with an optional placeholder, an extra CSS class and a strength check
 * on focus-out. It then writes a script that applies the jQuery password plugin to the input once
 * the page is ready. All settings come from ViewData, and the script finds the input through an id
 * derived from the field prefix.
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
    
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Password.cshtml")]
    public class _Page_Views_Shared_EditorTemplates_Password_cshtml : System.Web.Mvc.WebViewPage<string>
    {
        public _Page_Views_Shared_EditorTemplates_Password_cshtml()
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
            
            #line 41 "..\..\Views\Shared\EditorTemplates\Password.cshtml"
  
    object placeholder = "";
    bool addpasswordstrength = false;
    string classToApply = "";

    if (ViewData.ContainsKey("placeholder"))
    {
        placeholder = ViewData["placeholder"];
    }
    if (ViewData.ContainsKey("addpasswordstrength"))
    {
        // Any value whose text is "true", in any letter case, turns the check on. A present key
        // holding null throws here, because ToString is called on it.
        if (ViewData["addpasswordstrength"].ToString().ToLowerInvariant() == "true")
        {
            addpasswordstrength = true;
        }
    }
    if (ViewData.ContainsKey("classToApply"))
    {
        classToApply = Convert.ToString(ViewData["classToApply"]);
    }
    // "void(0);" gives the focus-out handler nothing to do when the strength check is off.
    string passwordStrengthFunction = "void(0);";
    if (addpasswordstrength == true)
    {
        passwordStrengthFunction = " Common.CheckPasswordStrength(); ";
    }
    
    var fieldId = ViewData.TemplateInfo.HtmlFieldPrefix;
    // Field ids use underscores where the prefix has dots, so a prefix such as User.Password
    // becomes User_Password and matches the input's id.
    fieldId = fieldId.Replace('.', '_');

#line default
#line hidden
            WriteLiteral("\r\n");

WriteLiteral("\r\n");

            
            #line 78 "..\..\Views\Shared\EditorTemplates\Password.cshtml"
// The value argument is null, so a stored password is never written back into the page.
Write(Html.Password("", null, new { autocomplete = "off", @class = "form-control mandatory " + classToApply, onfocusout = passwordStrengthFunction, @placeholder = placeholder }));

            
            #line default
            #line hidden
            WriteLiteral("\r\n<script>\r\n    \n    $(function () {\r\n        $(\'#");
            
            #line 82 "..\..\Views\Shared\EditorTemplates\Password.cshtml"
      Write(fieldId);

            
            #line default
            #line hidden
            WriteLiteral("\').password();\r\n    });\r\n</script>\r\n\r\n");
        }
    }
}

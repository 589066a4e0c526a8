/*
 * Renders the add-server dialog for a ServerModel, plus the inline script that drives it. Execute
 * sets the title and breadcrumbs, then opens an Ajax form that posts to AddServer on Servers. The
 * form holds hidden state fields and a display-name row; for Windows or Linux it also holds IP,
 * credential and Connect controls, followed by a roles area and the save and cancel buttons. The
 * script loads the roles and enables Save on Windows or Linux only after Connect's POST to
 * GetServerInfo succeeds. The hidden fields SystemName, BuildNumber, IsPrimary and rolesLoaded
 * carry state between the script functions and the posted form.
 */
namespace ASP
{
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
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Servers;
    using BRARENEX.Web.Models.Shared;
    
    /// <summary>
    /// Binds this class to the view path ~/Views/Servers/AddServer.cshtml so the view engine can
    /// resolve it; the model type is ServerModel.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Servers/AddServer.cshtml")]
    public class _Page_Views_Servers_AddServer_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Servers.ServerModel>
    {
        public _Page_Views_Servers_AddServer_cshtml()
        {
        }
        /// <summary>
        /// Explicit cast of the request's application object, so it throws InvalidCastException if
        /// that object is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Emits the page in document order: WriteLiteral outputs raw markup, while Write
        /// HTML-encodes plain strings and passes IHtmlString values such as helper output
        /// unchanged.
        /// </summary>
        public override void Execute()
        {
 
// The title key comes from ViewData["ViewTitle"]; Convert.ToString turns a missing entry into an
// empty string instead of null.
Model.Title = Localizer.T(Html, "add-server", System.Convert.ToString(ViewData["ViewTitle"]));
    // OnBegin and OnComplete are script strings run by the unobtrusive Ajax library around the
    // form post; OnComplete also runs after a failed post, so the loading indicator is always
    // cleared.
    AjaxOptions ajaxOpts = new AjaxOptions { HttpMethod = "Post", OnBegin = "Layout.Loading(true);", OnComplete = "Layout.RefreshHeadMenu();Layout.RefreshSideMenu();Layout.Loading(false);" };
    Model.BredCrums = new List<string>() { Localizer.T(Html, "add-server", "Quick-Link1-ManageServers"), Localizer.T(Html, "add-server", "Quick-Link1-AddServer") };
WriteLiteral("\r\n\r\n");
 // The using block emits the closing form tag when disposed; the id AddServer is the scope every
 // script selector below uses (form#AddServer ...).
 using (Ajax.BeginForm("AddServer", "Servers", ajaxOpts, new { @class = "form-horizontal", id = "AddServer", name = "AddServer" }))
{
    
// Left empty here; UpdateHiddenFields copies DisplayName into it just before the form submits.
Write(Html.Hidden("SystemName", ""));
                                                                        
// Set by Connect from the BuildNo that GetServerInfo returns, and reset to empty when the
// connection check fails.
Write(Html.Hidden("BuildNumber", ""));
                                                                            
// Starts false; Connect overwrites it with the server's IsPrimary flag after a successful check.
Write(Html.Hidden("IsPrimary", false));
                                                                          
// Becomes true only when GetEnabledRoles receives a non-blank roles list; the input handler
// compares it as the string "true".
Write(Html.Hidden("rolesLoaded", false));
                                                                          
// Sent as the roleType query parameter when GetEnabledRoles requests the role list.
Write(Html.Hidden("RolesType", Model.RolesType));
                                                                                
// The script reads this field to pick between the connect-first flow (Windows/Linux) and the
// direct-save flow (other platforms).
Write(Html.Hidden("Platform", Model.Platform));
                                                                              
Write(Html.Hidden("OnPremises", Model.OnPremises));
    
WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("           ");

Write(Localizer.T(Html, "add-server", "Generalinfo"));
    
WriteLiteral("\r\n        </h3>\r\n");

Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-server", "DisplayName"),
            Html.TextBoxFor(model => model.DisplayName, new { @class = "form-control buttonStateChanger mandatory" }),
            Html.ValidationMessageFor(model => model.DisplayName)));
    // The comparison ignores case, so "linux" matches; a null Platform would throw
    // NullReferenceException here. Only these two platforms get the IP, credential and Connect
    // controls.
    if (Model.Platform.ToUpperInvariant() == "WINDOWS" || Model.Platform.ToUpperInvariant() == "LINUX")
    {
        
Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-server", "PrimaryIPAddress"),
                Html.TextBoxFor(model => model.ServerIp, new { @class = "form-control buttonStateChanger mandatory", @form = "AddServer" }),
                Html.ValidationMessageFor(model => model.ServerIp)));
        
WriteLiteral("             <div");

WriteLiteral(" id=\"userCredentials\"");

WriteLiteral(">\r\n");

WriteLiteral("               ");

Write(SharedHelpers.RenderFormRow(Localizer.T(Html, "add-server", "UserName"),
                Html.TextBoxFor(model => model.UserName, new { @class = "form-control buttonStateChanger mandatory"}),
                Html.ValidationMessageFor(model => model.UserName)));

WriteLiteral("\r\n               <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                   <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

Write(Localizer.T(Html, "add-server", "UserPassword"));

WriteLiteral("</label>\r\n                   <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(">\r\n                       <span");

WriteLiteral(" class=\"control-container\"");

WriteLiteral(">\r\n");

WriteLiteral("                           ");

// The htmlAttributes wrapper applies the class to the generated input; buttonStateChanger hooks
// the field into the script's input handler.
Write(Html.EditorFor(model => model.UserPassword, new { htmlAttributes = new { @class = "buttonStateChanger"} }));

WriteLiteral("\r\n                       </span>\r\n");

WriteLiteral("                       ");

Write(Html.ValidationMessageFor(model => model.UserPassword));

WriteLiteral("\r\n\r\n                       <span");

WriteLiteral(" valign=\"top\"");

WriteLiteral(" style=\"border: 0px; line-height: 16px!important\"");

WriteLiteral(">\r\n\r\n                       </span>\r\n                   </div>\r\n               </div>\r\n               <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                   <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

// type="button" keeps this button from submitting the form; it only runs the client-side Connect
// check.
WriteLiteral(">\r\n                       <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" name=\"btnConnect\"");

WriteLiteral(" id=\"btnConnect\"");

WriteLiteral(" onclick=\"Connect();\"");

WriteLiteral(" value=\"Save\"");

WriteLiteral(" class=\"btn btn-primary pull-right\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plug\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "edit-server", "Connect"));

WriteLiteral("</button>\r\n                   </div>\r\n               </div>\r\n           </div>\r\n");

    }
// This section is rendered for every platform; the spinner placeholder inside divRoles is replaced
// once GetEnabledRoles gets a response.
WriteLiteral("        <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

Write(Localizer.T(Html, "add-server", "ServerRolesSelection"));

WriteLiteral("\r\n        </h3>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"tblRoles\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"col-sm-4 control-label\"");

WriteLiteral(">");

Write(Localizer.T(Html, "add-server", "ServerRole"));

WriteLiteral("</label>\r\n            <div");

WriteLiteral(" class=\"col-sm-8\"");

WriteLiteral(" id=\"divRoles\"");

WriteLiteral(">\r\n                <div><i");

WriteLiteral(" class=\"fa fa-spinner fa-spin\"");

WriteLiteral("></i>");

Write(Localizer.T(Html, "user-manager", "Loading.."));

WriteLiteral("</div>\r\n            </div>\r\n        </div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(" id=\"AddServerButton\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n                <button");

// A real submit, so the Ajax form posts to AddServer; the onclick handler runs first so the hidden
// fields are filled before serialization.
WriteLiteral(" type=\"submit\"");

WriteLiteral(" name=\"btnSave\"");

WriteLiteral(" id=\"btnSave\"");

WriteLiteral(" onclick=\"UpdateHiddenFields();\"");

WriteLiteral(" value=\"Save\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "add-server", "AddServer"));

WriteLiteral("</button>\r\n                <button");

WriteLiteral(" type=\"button\"");

WriteLiteral("  class=\"btn btn-white\"");

// Closes the dialog without posting anything.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

Write(Localizer.T(Html, "add-message", "Cancel"));

WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n");

}

// The unobtrusive parser skips a form that already carries validator data, so removing that data
// forces the rules to be read again from this markup. On Windows or Linux, any edit re-enables
// Connect and disables Save while Connect is visible, which forces a fresh connection check after
// credentials change.
WriteLiteral("\r\n<script>\r\n\r\n    var form = $(\"#AddServer\");\r\n    form.removeData(\'validator\');\r\n    form.removeData(\'unobtrusiveValidation\');\r\n    $.validator.unobtrusive.parse(form);\r\n    GetEnabledRoles();\r\n    $(\'form#AddServer .buttonStateChanger\').on(\'input\', function (e) {\r\n        if ($(\'form#AddServer #Platform\').val().toUpperCase() == \"WINDOWS\" || $(\'form#AddServer #Platform\').val().toUpperCase() == \"LINUX\") {\r\n            $(\"form#AddServer #btnConnect\").removeAttr(\'disabled\');\r\n            if ($(\"form#AddServer #btnConnect\").is(\":visible\")) {\r\n                $(\"form#AddServer #btnSave\").attr(\'disabled\', \'disabled\');\r\n            } else {\r\n                if ($(\"form#AddServer #rolesLoaded\").val() == \"true\") {\r\n                    $(\"form#AddServer #btnSave\").removeAttr(\'disabled\');\r\n                }\r\n            }\r\n        }\r\n    });\r\n\r\n    function GetEnabledRoles() {\r\n        $(\"form#AddServer #btnSave\").attr(\'disabled\', \'disabled\');\r\n        $.get(\"");
// GetEnabledRoles disables Save first, so nothing can be submitted until the role request has been
// handled.
Write(Url.Action("GetRolesForServer", "Roles"));
// A response that is empty after stripping all whitespace counts as no roles. Save then stays
// disabled on Windows or Linux, because no later step re-enables it, and is enabled on other
// platforms.
WriteLiteral("\", { \'roleType\': $(\"form#AddServer #RolesType\").val() }, function (response, status, xhr) {\r\n            if (response.toString().replace(/\\s/g, \'\') == \"\") {\r\n                $(\'form#AddServer #divRoles\').html(\"<p class=form-control-static>");
Write(Localizer.T(Html, "add-server", "NoEnabledRolesFound"));
// UpdateServerValues relabels Save as Next with value 'Next' when any role checkbox is checked,
// and as AddServer with value '' otherwise. On Windows or Linux it enables Save only if Connect is
// disabled, which Connect does only after a successful check. Example on Linux: typing an IP
// enables Connect and disables Save; a successful Connect disables Connect and enables Save;
// checking a role turns Save into Next.
WriteLiteral("</p>\");\r\n                if ($(\'form#AddServer #Platform\').val().toUpperCase() == \"WINDOWS\" || $(\'form#AddServer #Platform\').val().toUpperCase() == \"LINUX\")\r\n                { $(\"form#AddServer #btnSave\").attr(\'disabled\', \'disabled\'); }\r\n                else { $(\"form#AddServer #btnSave\").removeAttr(\'disabled\'); }\r\n            } else {\r\n                $(\'form#AddServer #divRoles\').html(response);\r\n                $(\"form#AddServer #tblRoles :checkbox\").change(function () {\r\n                    UpdateServerValues();\r\n                });\r\n                $(\"form#AddServer #rolesLoaded\").val(true);\r\n                UpdateServerValues();\r\n            }\r\n        });\r\n    }\r\n\r\n    function UpdateServerValues() {\r\n        var roleSelection = false;\r\n        $(\"form#AddServer #tblRoles :checkbox\").each(function () {\r\n            if (this.checked) {\r\n                roleSelection = true;\r\n            }\r\n        });\r\n        if (roleSelection) {\r\n            $(\'form#AddServer #btnSave\').html(\'");
Write(Localizer.T(Html, "add-server", "Next"));
WriteLiteral("&nbsp;&nbsp;<i class=\"fa fa-angle-double-right\"></i>\');\r\n            $(\'form#AddServer #btnSave\').val(\'Next\');\r\n\r\n        } else {\r\n            $(\'form#AddServer #btnSave\').html(\'<i class=\"fa fa-floppy-o\"></i>&nbsp;&nbsp;");
Write(Localizer.T(Html, "add-server", "AddServer"));
// Connect validates the whole form and stops if any rule fails; otherwise it posts the IP,
// platform and credentials as JSON-expecting form data and shows a spinner on the button.
WriteLiteral("\');\r\n            $(\'form#AddServer #btnSave\').val(\'\');\r\n\r\n        }\r\n        if ($(\'form#AddServer #Platform\').val().toUpperCase() == \"WINDOWS\" || $(\'form#AddServer #Platform\').val().toUpperCase() == \"LINUX\") {\r\n            if (($(\'form#AddServer #btnConnect\').prop(\'disabled\')))\r\n                $(\"form#AddServer #btnSave\").removeAttr(\'disabled\');\r\n        } else {\r\n            $(\"form#AddServer #btnSave\").removeAttr(\'disabled\');\r\n        }\r\n    }\r\n    function Connect() {\r\n        var $validator = $(\"form#AddServer\").validate();\r\n        if (!$validator.form())\r\n            return false;\r\n\r\n        $(\"form#AddServer #btnConnect\").addClass(\"spinnerbg\");\r\n        var buildNumber = \"\";\r\n        var machineName = \"\";\r\n        var errorCode = \"\";\r\n        var isPrimaryServer = false;\r\n\r\n        var formData = {\r\n            \'serverIp\': $(\"form#AddServer #ServerIp\").val(),\r\n            \'platform\': $(\"form#AddServer #Platform\").val(),\r\n            \'userName\': $(\"form#AddServer #UserName\").val(),\r\n            \'userPassword\': $(\"form#AddServer #UserPassword\").val()\r\n        };\r\n\r\n        // process the form\r\n        $.ajax({\r\n            type: \'POST\', // define the type of HTTP verb we want to use (POST for our form)\r\n            url: \'");
Write(Url.Action("GetServerInfo", "Servers"));
// A connection counts as successful only when both BuildNo and MachineName are non-null and
// non-empty. MachineName is not stored; SystemName later comes from DisplayName instead.
WriteLiteral("\', // the url where we want to POST\r\n            data: formData, // our data object\r\n            dataType: \'json\', // what type of data do we expect back from the server\r\n            encode: true\r\n        })\r\n\r\n        // using the done promise callback\r\n        .done(function (data) {\r\n            // log data to the console so we can see\r\n            // console.log(data);\r\n\r\n            // here we will handle errors and validation messages\r\n            buildNumber = data.BuildNo;\r\n            machineName = data.MachineName;\r\n            errorCode = data.ErrorCode;\r\n            isPrimaryServer = data.IsPrimary;\r\n            if (buildNumber != null && buildNumber != \"\" && machineName != null && machineName != \"\") {\r\n                $(\"form#AddServer #IsPrimary\").val(isPrimaryServer);\r\n                $(\"form#AddServer #btnSave\").removeAttr(\'disabled\');\r\n                $(\"form#AddServer #btnConnect\").attr(\'disabled\', \'disabled\');\r\n                $(\"form#AddServer #BuildNumber\").val(buildNumber);\r\n                $.get(\"");
// The GET passes the success flag and the returned error code to RenderResultMessage; its callback
// ignores the response.
Write(Url.Action("RenderResultMessage", "ServerRoles"));
// On an unsuccessful check, Connect is re-enabled, Save is disabled and BuildNumber is cleared, so
// a stale build number from an earlier attempt is not posted.
WriteLiteral("?success=true&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function () { });\r\n            } else {\r\n                $(\"form#AddServer #btnConnect\").removeAttr(\'disabled\');\r\n                $(\"form#AddServer #btnSave\").attr(\'disabled\', \'disabled\');\r\n                $(\"form#AddServer #BuildNumber\").val(\"\");\r\n                $.get(\"");
Write(Url.Action("RenderResultMessage", "ServerRoles"));
// A transport or parse failure only removes the spinner and reports failure with an empty error
// code; the button states are left as they were.
WriteLiteral("?success=false&errorCode=\" + errorCode + \"&closeDialog=false&hideMsg=true\", function() {});\r\n            }\r\n            $(\"form#AddServer #btnConnect\").removeClass(\"spinnerbg\");\r\n        })\r\n        .fail(function () {\r\n            $(\"form#AddServer #btnConnect\").removeClass(\"spinnerbg\");\r\n            $.get(\"");
Write(Url.Action("RenderResultMessage", "ServerRoles"));
// For other platforms the credential inputs are not rendered, so clearing them matches nothing,
// while IsPrimary and BuildNumber are reset to their defaults.
WriteLiteral("?success=false&errorCode=&closeDialog=false&hideMsg=true\", function() {});\r\n        });\r\n    }\r\n\r\n    function UpdateHiddenFields() {\r\n        $(\"form#AddServer #SystemName\").val($(\"form#AddServer #DisplayName\").val());\r\n        if ($(\'form#AddServer #Platform\').val().toUpperCase() != \"WINDOWS\" && $(\'form#AddServer #Platform\').val().toUpperCase() != \"LINUX\") {\r\n            // toUpperCase() == \"LINUX\" is to this toUpperCase() != \"LINUX\" bcz Adding Server for linux it clears input fileds.\r\n            $(\"form#AddServer #IsPrimary\").val(false);\r\n            $(\"form#AddServer #BuildNumber\").val(\"\");\r\n            $(\"form#AddServer #UserName\").val(\"\");\r\n            $(\"form#AddServer #UserPassword\").val(\"\");\r\n        }\r\n    }\r\n\r\n</script>\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n");

        }
    }
}

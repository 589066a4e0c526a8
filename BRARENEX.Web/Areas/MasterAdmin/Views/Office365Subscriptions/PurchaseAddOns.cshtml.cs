/*
 * Renders a form for buying add-on offers on one Office 365 subscription. Execute puts a title and
 * breadcrumbs on the model, builds AJAX options that post the form and then reload the subscribed
 * add-ons list, and reads the current add-ons from ViewBag. Each offer in Model.AddOnOffers
 * becomes a table row with a checkbox and a quantity box. Offers whose name matches a current
 * subscription are shown checked and locked, with their current quantity, and are left out of the
 * post. A closing script lets such an offer join the post once its quantity is edited.
 */
#pragma warning disable 1591

namespace ASP {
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
    using System.Web.WebPages;
    
    #line 2 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    using BRARENEX.Web.Common;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    using BRARENEX.Web.Common.Helpers;
    
    #line default
    #line hidden
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Areas/MasterAdmin/Views/Office365Subscriptions/PurchaseAddOns.cshtml")]
    public class _Page_Areas_MasterAdmin_Views_Office365Subscriptions_PurchaseAddOns_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Office365.Office365OfferAddOnsModel> {
        public _Page_Areas_MasterAdmin_Views_Office365Subscriptions_PurchaseAddOns_cshtml() {
        }
        /// <summary>
        /// Casts the running application object to global_asax; the cast throws
        /// InvalidCastException if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Writes the markup in the same order as the Write calls below, so moving a call moves its
        /// output in the page.
        /// </summary>
        public override void Execute() {
            
            #line 5 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
  
    // Title and breadcrumbs are set on the model before any markup is written, so they are already
    // in place while the page renders.
    Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "office365purchaseaddons", "PurchaseAddons");
    Model.BredCrums = new List<string>
    {
        BRARENEX.Web.Common.Localizer.T(Html, "add-office365subscription", "Office365Subscriptions"),
        BRARENEX.Web.Common.Localizer.T(Html, "office365purchaseaddons", "PurchaseAddons")
    };
    // The form posts by AJAX and the response replaces the element with id purchaseaddons, which
    // is the form's own id. After completion it stops the loading indicator and reloads the
    // subscribed list. For example, OrganizationId 12 and subscription id abc give the URL
    // /Office365Subscriptions/GetSubscribedAddOns?organizationId=12&subscriptionId=abc. ViewBag is
    // dynamic, so a missing SubscriptionDetails fails here at runtime, not at build time.
    var options = new AjaxOptions
    {
        HttpMethod = "Post",
        InsertionMode = InsertionMode.Replace,
        UpdateTargetId = "purchaseaddons",
        OnBegin = "Layout.Loading(true);",
        OnComplete = "Layout.Loading(false);Layout.LoadContent('/Office365Subscriptions/GetSubscribedAddOns?organizationId=" + ViewBag.OrganizationId + "&subscriptionId=" + ViewBag.SubscriptionDetails.O365SubscriptionId + "');"
};

    // Must be set: the match loop further down reads its Subscriptions for every offer, so a null
    // here fails as soon as one offer is rendered.
    var subscribedAddons = (BRARENEX.Web.Models.Office365.Office365AddOnSubscriptionsModel)ViewBag.SubscribedAddOns;

    // Holds the bare attribute text written into the submit button. With zero offers it is
    // "disabled", so the button cannot be used; otherwise it is empty and the button is live.
    var disableControls = Model.AddOnOffers.Count > 0 ? "" : "disabled";

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n\r\n");

            
            #line 40 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
  
    // The using block closes the form tag when it is disposed, so everything written before its
    // closing brace lands inside the form. The id and name purchaseaddons tie it to UpdateTargetId
    // and to the validator call in the closing script.
    using (Ajax.BeginForm("PurchaseAddOns", "Office365Subscriptions", options, new { @class = "form-horizontal", id = "purchaseaddons", name = "purchaseaddons" }))
    {
        // Adds the anti-forgery hidden field so the AJAX post carries the token.
        Write(Html.AntiForgeryToken());
        // Cast to object because Html.Hidden is an extension method, and C# cannot dispatch an
        // extension method call whose arguments are dynamic. These two fields send the
        // organization and subscription ids back with the post.
        Write(Html.Hidden("organizationId", (object)ViewBag.OrganizationId));
        Write(Html.Hidden("subscriptionId", (object)ViewBag.SubscriptionDetails.O365SubscriptionId));
        
        #line default
        #line hidden
        
        #line 46 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
   // Read-only rows showing the customer and the subscription name. The string casts give the
   // helper calls static types instead of dynamic ones.
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "update-office365user", "CustomerName"), Html.DisplayLabel((string)ViewBag.O365Customer, ""), model: null, isHtml: false, name: "", additionalHtml: "", parentClass: "", labelClass: "", clearEndDiv: false));

        
        #line default
        #line hidden
        
        #line 47 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
   Write(SharedHelpers.RenderFormRow(BRARENEX.Web.Common.Localizer.T(Html, "list-Subscriptions", "SubscriptionName"), Html.DisplayLabel((string)ViewBag.SubscriptionDetails.ResourceName, ""), model: null, isHtml: false, name: "", additionalHtml: "", parentClass: "", labelClass: "", clearEndDiv: false));

        
        #line default
        #line hidden
WriteLiteral("    <h3");

WriteLiteral(" class=\"section-heading\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

            
            #line 50 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
       Write(BRARENEX.Web.Common.Localizer.T(Html, "list-Subscriptions", "AddOns"));

        
        #line default
        #line hidden
WriteLiteral("\r\n    </h3>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <label");

WriteLiteral(" class=\"control-label col-sm-1\"");

WriteLiteral("></label>\r\n        <div");

WriteLiteral(" class=\"col-sm-11\"");

WriteLiteral(" ");

WriteLiteral(">\r\n            <table");

WriteLiteral(" class=\"table table-responsive\"");

WriteLiteral(">\r\n                <thead>\r\n                    <tr>\r\n                        <th");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 59 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "office365purchaseaddons", "AddOnName"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </th>\r\n                    </tr>\r\n                </thead>\r\n");

            
            #line 63 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                    // One table row per offer. Quantity starts at the offer's MinQuantity and is
                    // replaced by the subscribed quantity when a match is found.
                    foreach (var addon in Model.AddOnOffers)
                    {
                        int count = 0;
                        int quantity = addon.MinQuantity;

#line default
#line hidden
WriteLiteral("                    <tr");

WriteLiteral(" class=\"res-tr \"");

WriteLiteral(">\r\n\r\n                        <td");

WriteLiteral(" class=\"col-xs-6 res-lbl\"");

WriteLiteral(">\r\n                            <label");

WriteLiteral(" class=\"checkbox-inline\"");

WriteLiteral(">\r\n");

            
            #line 72 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                    // Defaults for an offer not yet subscribed: unchecked,
                                    // clickable, and named ResourceIds[], so checking the box
                                    // posts its offer id in that list.
                                    string IsChecked = "";
                                    string onclick = "";
                                    string name = "ResourceIds[]";
                                    // Compares FriendlyName to AddOnOfferName with case-sensitive
                                    // string equality, and the first match wins. On a match the
                                    // name is emptied, and browsers leave controls with an empty
                                    // name out of a form post. The box is checked and "return
                                    // false" cancels clicks so it stays checked. For example,
                                    // offer X with MinQuantity 1 and a subscription X with
                                    // quantity 5 renders checked, with 5, and is not posted. The
                                    // cost is offers times subscriptions.
                                    foreach (var subscribedAddon in subscribedAddons.Subscriptions)
                                    {
                                        if (subscribedAddon.FriendlyName == addon.AddOnOfferName)
                                        {
                                            name = "";
                                            IsChecked = "checked";
                                            onclick = "return false";
                                            quantity = subscribedAddon.Quantity;
                                            break;
                                        }

                                    }

#line default
#line hidden
// A hidden marker with an empty value, rendered disabled. Disabled controls are not posted, so it
// is only sent after PickSubscribedAddOn enables it and sets it to true.
WriteLiteral("\r\n\r\n                                <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" value=\"\"");

WriteLiteral(" disabled");

WriteLiteral(" name=\"IsSubAddOn\"");

// The id is "IsSubAddOn" plus the offer id, for example IsSubAddOn42 for offer 42; the closing
// script finds it by that exact id.
WriteAttribute("id", Tuple.Create(" id=\"", 3741), Tuple.Create("\"", 3783)
            
            #line 85 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
, Tuple.Create(Tuple.Create("", 3746), Tuple.Create("IsSubAddOn", 3746), true)
, Tuple.Create(Tuple.Create("", 3756), Tuple.Create<System.Object, System.Int32>(addon.AddOnOfferId
            
            #line default
            #line hidden
, 3756), false)
);

WriteLiteral(" />\r\n                                <input");

WriteLiteral(" type=\"checkbox\"");

// The onclick value is empty for unsubscribed offers and "return false" for subscribed ones, which
// stops the checkbox from changing.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3843), Tuple.Create("\"", 3864)
            
            #line 86 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
          , Tuple.Create(Tuple.Create("", 3853), Tuple.Create<System.Object, System.Int32>(onclick
            
            #line default
            #line hidden
, 3853), false)
);

WriteLiteral(" ");

            
            #line 86 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                                                 // Writes either nothing or the bare checked
                                                                 // attribute.
                                                                 Write(IsChecked);

            
            #line default
            #line hidden
WriteLiteral(" name=\"");

            
            #line 86 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                                                           // Empty for subscribed offers, which keeps the
                                                                           // checkbox out of the post until the script renames
                                                                           // it.
                                                                           Write(name);

            
            #line default
            #line hidden
WriteLiteral("\" value=\"");

            
            #line 86 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                                                                                             Write(addon.AddOnOfferId);

            
            #line default
            #line hidden
WriteLiteral("\" id=\"");

            
            #line 86 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                                                                                                                     // The checkbox id is the bare offer id. The script
                                                                                                                                     // reads and renames this element by '#' plus that
                                                                                                                                     // id, so value and id must stay equal.
                                                                                                                                     Write(addon.AddOnOfferId);

            
            #line default
            #line hidden
WriteLiteral("\" class=\"showhideregions\" />\r\n");

WriteLiteral("                                ");

            
            #line 88 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                               Write(addon.AddOnOfferName);

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n                                <input");

WriteLiteral(" type=\"hidden\"");

// Hidden OfferNameFor plus the offer id, holding the offer name. It is not disabled, so it is
// posted for every row, checked or not.
WriteAttribute("name", Tuple.Create(" name=\"", 4103), Tuple.Create("\"", 4149)
, Tuple.Create(Tuple.Create("", 4110), Tuple.Create("OfferNameFor", 4110), true)
, Tuple.Create(Tuple.Create("", 4122), Tuple.Create<System.Object, System.Int32>(addon.AddOnOfferId
            
            #line 90 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
, 4122), false)
);

WriteAttribute("value", Tuple.Create(" value=\"", 4150), Tuple.Create("\"", 4185)
            
            #line 90 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                       , Tuple.Create(Tuple.Create("", 4158), Tuple.Create<System.Object, System.Int32>(addon.AddOnOfferName
            
            #line default
            #line hidden
, 4158), false)
);

WriteLiteral(" />\r\n                            </label>\r\n\r\n                        </td>\r\n    " +
"                    <td");

WriteLiteral(" class=\"col-xs-2\"");

WriteLiteral(">\r\n                            <input");

// Quantity box named Qty plus the offer id, with a lower bound of 0. Any change calls
// PickSubscribedAddOn with the offer id.
WriteLiteral(" type=\"number\"");

WriteLiteral(" min=\"0\"");

WriteLiteral(" data-resid=\"");

            
            #line 94 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                                                              Write(addon.AddOnOfferId);

            
            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(" class=\"form-control  control-verysmall\"");

WriteAttribute("name", Tuple.Create(" name=\"", 4444), Tuple.Create("\"", 4481)
, Tuple.Create(Tuple.Create("", 4451), Tuple.Create("Qty", 4451), true)
, Tuple.Create(Tuple.Create("", 4454), Tuple.Create<System.Object, System.Int32>(addon.AddOnOfferId
            
            #line 94 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
, 4454), false)
);

WriteAttribute("value", Tuple.Create(" value=\"", 4482), Tuple.Create("\"", 4494)
            
            #line 94 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                        , Tuple.Create(Tuple.Create("", 4490), Tuple.Create<System.Object, System.Int32>(quantity
            
            #line default
            #line hidden
, 4490), false)
);

WriteLiteral(" style=\"min-width: 100px;\"");

WriteAttribute("onchange", Tuple.Create(" onchange=\"", 4521), Tuple.Create("\"", 4581)
, Tuple.Create(Tuple.Create("", 4532), Tuple.Create("PickSubscribedAddOn(\'", 4532), true)
, Tuple.Create(Tuple.Create("", 4553), Tuple.Create<System.Object, System.Int32>(addon.AddOnOfferId
            
            #line 94 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
, 4553), false)
, Tuple.Create(Tuple.Create("", 4578), Tuple.Create("\');", 4578), true)
);

            
            #line default
            #line hidden
WriteLiteral(" />\r\n                        </td>\r\n\r\n                    </tr>\r\n");

            
            #line 98 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                            count++;
                        }

#line default
#line hidden
WriteLiteral("                ");

            
            #line 99 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                     // With no offers the table gets a single "no record" row; the same condition
                     // disables the submit button.
                     if (Model.AddOnOffers.Count <= 0)
                    {

#line default
#line hidden
WriteLiteral("                    <tr");

WriteLiteral(" class=\"res-tr \"");

WriteLiteral(">\r\n                        <td");

WriteLiteral(" class=\"col-xs-2\"");

WriteLiteral(">\r\n");

WriteLiteral("                            ");

            
            #line 102 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                           Write(BRARENEX.Web.Common.Localizer.T(Html, "office365purchaseaddons", "NoRecordFound"));

            
            #line default
            #line hidden
WriteLiteral("\r\n                        </td>\r\n                    </tr>\r\n");

            
            #line 105 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                    }

#line default
#line hidden
WriteLiteral("            </table>\r\n\r\n        </div>\r\n    </div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"hr-line-dashed\"");

WriteLiteral("></div>\r\n");

WriteLiteral("    <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");

WriteLiteral(">\r\n            <button");

WriteLiteral(" type=\"submit\"");

WriteLiteral(" id=\"savebutton\"");

WriteLiteral(" class=\"btn btn-primary\"");

WriteLiteral(" ");

            
            #line 114 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                                                            // Writes "disabled" or nothing inside the submit
                                                                            // button tag.
                                                                            Write(disableControls);

            
            #line default
            #line hidden
WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-floppy-o\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 114 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                                                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "office365purchaseaddons", "PurchaseAddons"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n            <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-white\"");

// A plain button, not a submit, so it closes the dialog without posting the form.
WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-ban\"");

WriteLiteral("></i>&nbsp;&nbsp;");

            
            #line 115 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
                                                                                                          Write(BRARENEX.Web.Common.Localizer.T(Html, "add-office365subscription", "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n");

            
            #line 117 "..\..\Areas\MasterAdmin\Views\Office365Subscriptions\PurchaseAddOns.cshtml"
    }

#line default
#line hidden
WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

// Unobtrusive validation only scans markup present at page load, so markup inserted later must be
// parsed again for its rules to apply. PickSubscribedAddOn is assigned without var, making it
// global so the inline onchange handlers can call it. It acts only while the checkbox name is
// empty, which means the offer is already subscribed. It restores the ResourceIds[] name and
// enables the IsSubAddOn marker with the value true. For example, changing offer 42 from 5 to 7
// posts ResourceIds[]=42, IsSubAddOn42=true and Qty42=7. Later calls do nothing because the name
// is no longer empty.
WriteLiteral(">\r\n    $.validator.unobtrusive.parse(\'#purchaseaddons\');\r\n\r\n    PickSubscribedAddOn = f" +
"unction (offerId) {\r\n        if($(\'#\' + offerId).attr(\'name\') == \'\'){\r\n         " +
"   $(\'#\' + offerId).attr(\'name\', \'ResourceIds[]\');\r\n            $(\'#IsSubAddOn" +
"\' + offerId).removeAttr(\'disabled\');\r\n            $(\'#IsSubAddOn\' + offerId).att" +
"r(\'value\', \'true\');\r\n        }\r\n    };\r\n\r\n\r\n</script>");

        }
    }
}
#pragma warning restore 1591

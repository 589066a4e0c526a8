/*
 * Builds the Outlook Anywhere page. It sets the template title and breadcrumbs, clears the
 * template buttons, fills the ListButtons and ListTitle sections, and embeds the Outlook Anywhere
 * grid for an initially selected Exchange server. The server list comes from
 * ViewBag.ExchangeServers. Its first entry is both the option marked selected in the dropdown and
 * the exgServerId passed to the ListOutlookAnywhr child action, so the two agree on first load.
 * Changing the dropdown calls ExchangeConf.ListServerChange with the ListOutlookAnywhr URL. The
 * closing script binds the grid container through ExchangeConf.BindOutlookAnywhrGrid.
 */
namespace ASP
{
using System;
using System.Linq;
using System.Web.Mvc.Html;

[System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExgConf/OutlookAnywhrIndex.cshtml")]
public class _Page_Views_ExgConf_OutlookAnywhrIndex_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
{
    public _Page_Views_ExgConf_OutlookAnywhrIndex_cshtml()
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
        Model.Title = BRARENEX.Web.Common.Localizer.T(Html, "outlook-anywhere", "TH-OutlookAnywhr");
        Model.BredCrums = new System.Collections.Generic.List<string> {
    BRARENEX.Web.Common.Localizer.T(Html, "outlook-anywhere", "QuickLink-ExchangeConf"),
    BRARENEX.Web.Common.Localizer.T(Html, "outlook-anywhere", "QuickLink-OutlookAnywhr")};
        Model.Buttons = null;

        // The explicit cast leaves a missing ViewBag entry as null. It throws InvalidCastException
        // if the entry holds any other type.
        var allExgServers = (System.Collections.Generic.List<BRARENEX.Web.Models.Shared.AyncComboboxDataOptionModel>)ViewBag.ExchangeServers;
        // "0" stays the exgServerId when the list is null, empty, or starts with a null entry.
        var selectedItem = "0";
        if (allExgServers != null && allExgServers.FirstOrDefault() != null)
        {
            selectedItem = allExgServers.FirstOrDefault().Value;
        }
        WriteLiteral("\r\n\r\n");

        // The ListButtons section outputs only an empty span.
        DefineSection("ListButtons", () => {

            WriteLiteral("\r\n    <span></span>\r\n");

        }
);

        WriteLiteral("\r\n");

        DefineSection("ListTitle", () => {

            WriteLiteral("\r\n\r\n    <div");

            WriteLiteral(" class=\"pull-right list-title-action\"");

            WriteLiteral(">\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    <label");

            WriteLiteral(" class=\"m-t-xs\"");

            WriteLiteral(">");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "outlook-anywhere", "SelServer"));

            WriteLiteral("</label>\r\n                </td>\r\n                <td>\r\n                    <select");

            WriteLiteral(" name=\"ServerRoleId\"");

            WriteLiteral(" id=\"ServerRoleId\"");

            // The attribute is single-quoted so the double-quoted URL argument can sit inside the
            // JavaScript call.
            WriteAttribute("onchange", Tuple.Create(" onchange='", 1094), Tuple.Create("\'", 1187)

            , Tuple.Create(Tuple.Create("", 1105), Tuple.Create("ExchangeConf.ListServerChange(this,", 1105), true)
            , Tuple.Create(Tuple.Create(" ", 1140), Tuple.Create("\"", 1141), true)
            , Tuple.Create(Tuple.Create("", 1142), Tuple.Create<System.Object, System.Int32>(Url.Action("ListOutlookAnywhr", "ExgConf")
            , 1142), false)
            , Tuple.Create(Tuple.Create("", 1185), Tuple.Create("\")", 1185), true)
            );

            WriteLiteral(" class=\"form-control\"");

            WriteLiteral(">\r\n");



            // A null or empty server list yields one option with an empty value and the localized
            // NoServerFound text, while the grid below is still requested with exgServerId "0".
            if (allExgServers == null || allExgServers.Count == 0)
            {

                WriteLiteral("                            <option");

                WriteLiteral(" value=\"\"");

                WriteLiteral(">");

                Write(BRARENEX.Web.Common.Localizer.T(Html, "outlook-anywhere", "NoServerFound"));

                WriteLiteral("</option>\r\n");


            }
            else
            {
                // isFirst starts false and flips on the first item, so only the first server gets
                // selected="selected", matching selectedItem above.
                var isFirst = false;
                foreach (var item in allExgServers)
                {
                    if (!isFirst)
                    {
                        isFirst = true;

                        WriteLiteral("                                    <option");

                        WriteAttribute("value", Tuple.Create(" value=\"", 1830), Tuple.Create("\"", 1851)

                        , Tuple.Create(Tuple.Create("", 1838), Tuple.Create<System.Object, System.Int32>(item.Value
                        , 1838), false)
                        );

                        WriteLiteral(" selected=\"selected\"");

                        WriteLiteral(">");

                        Write(item.DisplayName);

                        WriteLiteral(" </option>\r\n");


                    }
                    else
                    {

                        WriteLiteral("                                    <option");

                        WriteAttribute("value", Tuple.Create(" value=\"", 2055), Tuple.Create("\"", 2076)

                        , Tuple.Create(Tuple.Create("", 2063), Tuple.Create<System.Object, System.Int32>(item.Value
                        , 2063), false)
                        );

                        WriteLiteral(">");

                        Write(item.DisplayName);

                        WriteLiteral(" </option>\r\n");


                    }
                }
            }

            WriteLiteral("                    </select>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n\r\n");

        }
);

        WriteLiteral("\r\n<div");

        WriteLiteral(" id=\"OutlookAnywhrGridContainer\"");

        WriteLiteral(" class=\"GridContainer\"");

        WriteLiteral(">\r\n");

        // RenderAction writes the child action's grid HTML straight into the container.
        Html.RenderAction("ListOutlookAnywhr", "ExgConf", new { exgServerId = selectedItem });

        // The script follows the container markup, so the container and the grid inside it already
        // exist when the binding call runs.
        WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    ExchangeConf.BindOutlookAnywhrGrid($(\"#OutlookAnywhrGridContainer\"));\r\n</script>\r\n\r\n\r\n\r\n");

    }
}
}

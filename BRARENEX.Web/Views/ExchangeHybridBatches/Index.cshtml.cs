/*
 * Renders the batch list for one hybrid endpoint. Execute sets the shared template model's title
 * and breadcrumb trail, defines a ListButtons section with an add-batch button, writes a hidden
 * O365 organization id, embeds the batch grid by running the EndpointBatchList child action, then
 * binds that grid from script. OrganizationId, O365OrganizationId and EndpointName are read from
 * ViewBag by the button, the hidden field and the child action.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc.Html;
    using BRARENEX.Web.Common;

    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExchangeHybridBatches/Index.cshtml")]
    public class _Page_Views_ExchangeHybridBatches_Index_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Shared.TemplateModel>
    {
        public _Page_Views_ExchangeHybridBatches_Index_cshtml()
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
            
             Model.Title = Html.T("list-endpoint-batch", "TH-MangeEndPointBatch");

             // The middle breadcrumb is raw anchor markup linking back to the
             // ExchangeHybridEndpoint index; the other two are plain translated text.
             Model.BredCrums = new List<string>()
            {
                Html.T("list-endpoint-batch", "Provisioning"),
                "<a href=\"" + Url.Action("index", "ExchangeHybridEndpoint") + "\" class=\"right-pan font\">" + Html.T("list-endpoint-batch", "HybridEndpoints") +"</a>",
                Html.T("list-endpoint-batch", "Batches"),
            };

            WriteLiteral(" \r\n");


 DefineSection("ListButtons", () => {

            WriteLiteral("\r\n    <button");

WriteLiteral(" type=\"button\"");

WriteLiteral(" class=\"btn btn-primary btn-xs\"");

// Builds the call EndpointBatch.AddEndpointBatch(orgId,o365OrgId,'name'); for ids 5 and 7 and
// endpoint x it yields AddEndpointBatch(5,7,'x'). Only the name is JavaScript-string-encoded,
// since it sits inside single quotes.
WriteAttribute("onclick", Tuple.Create(" onclick=\"", 664), Tuple.Create("\"", 781)
, Tuple.Create(Tuple.Create("", 674), Tuple.Create("EndpointBatch.AddEndpointBatch(", 674), true)
, Tuple.Create(Tuple.Create("", 705), Tuple.Create<System.Object, System.Int32>(ViewBag.OrganizationId
, 705), false)
, Tuple.Create(Tuple.Create("", 728), Tuple.Create(",", 728), true)
, Tuple.Create(Tuple.Create("", 729), Tuple.Create<System.Object, System.Int32>(ViewBag.O365OrganizationId
, 729), false)
, Tuple.Create(Tuple.Create("", 756), Tuple.Create(",'", 756), true)
, Tuple.Create(Tuple.Create("", 758), Tuple.Create<System.Object, System.Int32>(System.Web.HttpUtility.JavaScriptStringEncode(Convert.ToString((object)ViewBag.EndpointName))
, 758), false)
, Tuple.Create(Tuple.Create("", 779), Tuple.Create("')", 779), true));

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-plus\"");

WriteLiteral("></i>&nbsp;&nbsp;");

                                                                                                                                           Write(Html.T("list-endpoint-batch", "AddEndpointBatch"));

WriteLiteral("</button>\r\n\r\n");


});

            WriteLiteral("<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"\"");

WriteLiteral(" id=\"O365OrganizationId\"");

// Lets page scripts read the O365 organization id through the element id O365OrganizationId.
WriteAttribute("value", Tuple.Create(" value=\"", 939), Tuple.Create("\"", 974)
, Tuple.Create(Tuple.Create("", 947), Tuple.Create<System.Object, System.Int32>(ViewBag.O365OrganizationId
, 947), false));

WriteLiteral(">\r\n<div");

WriteLiteral(" id=\"EndpointBatchGridContainer\"");

WriteLiteral(" class=\"GridContainer\"");

WriteLiteral(" data-reload =\"1\">\r\n");

// Passes the same three ViewBag values as route values so the grid lists this endpoint's batches.
Html.RenderAction("EndpointBatchList", "ExchangeHybridBatches", new { EndpointName = ViewBag.EndpointName, O365OrganizationId = ViewBag.O365OrganizationId, OrganizationId = ViewBag.OrganizationId });

            // Runs after the container markup is written, so the selector finds the grid that the
            // child action rendered.
            WriteLiteral("\r\n</div>\r\n\r\n<script>\r\n    EndpointBatch.BindEndpointBatchGrid($(\"#EndpointBatchGridContainer\"));\r\n</script>\r\n\r\n\r\n");

        }
    }
}

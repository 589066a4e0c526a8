/*
 * Renders the CPU usage report for a virtual machine: it takes the usage records passed in
 * ViewBag.ConsumedResources and turns their dates and average usage into a Chart.js line chart,
 * with a header, date picker and canvas around it. The C# part builds two strings, the quoted
 * label list and one dataset object, and writes them raw into the page's script. In the browser,
 * the script draws the chart at once and seeds the date picker from ViewBag.SearchDate. On a date
 * change it requests the report again for that date and the VirtualMachineId field, then replaces
 * the #cpu-container contents with the returned markup.
 */
namespace ASP
{
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Virtualization;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;

    /// <summary>
    /// Bound to the view path so the MVC view engine can find this page by that virtual path.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vm/VmCpuUsageReport.cshtml")]
    public class _Page_Views_Vm_VmCpuUsageReport_cshtml : System.Web.Mvc.WebViewPage<object>
    {
        /// <summary>
        /// Casts the running HttpApplication to the site's global_asax type so the page can use its
        /// members.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Emits the whole page in one pass, so the C# values must be computed before the script
        /// literals that print them.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n");

#line 2 "..\..\Views\Vm\VmCpuUsageReport.cshtml"

    // The cast assumes the controller stored a List<VmResourceStatModel>; a missing entry gives
    // null, which skips the copy below.
    List<VmResourceStatModel> list = (List<VmResourceStatModel>)ViewBag.ConsumedResources;
    VmResourceStatsListModel model = new VmResourceStatsListModel();
    if (list != null && list.Count > 0)
    {
        if (list != null && list.Any())
        {
            // Copies only DateText and AvgUsage into new records and reverses their order, so the
            // chart's x axis follows the reversed list; records d1, d2, d3 plot as d3, d2, d1.
            var data = list.Select(k => new VmResourceStatModel()
            {
                DateText = k.DateText,
                AvgUsage = k.AvgUsage
            }).Reverse().ToList();
            // Empties the list held in ViewBag after copying, so anything reading
            // ViewBag.ConsumedResources later in this request sees no records.
            list.Clear();
            model.VmResourceStatRecords = data;
        }
    }

#line default
#line hidden

    WriteLiteral("\r\n\r\n");

    WriteLiteral("            <div");

    WriteLiteral(" class=\"ibox-title\"");

    WriteLiteral(">\r\n                <h2>");

    
#line 20 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
               Write(Localizer.T(Html, "vm-dashboard", "CpuUsageReport"));

#line default
#line hidden
    WriteLiteral("</h2>\r\n                    <div");

    WriteLiteral(" class=\"input-group date date-container pull-right\"");

    WriteLiteral(" data-date=\"\"");

    WriteLiteral(" data-date-format=\"dd-M-yyyy\"");

    WriteLiteral(" style=\" float: right;width:19% !important;margin-top:-9px;\"");

    WriteLiteral(">\r\n                        <input");

    WriteLiteral(" id=\"CpuUsageDate\"");

    WriteLiteral(" name=\"CpuUsageDate\"");

    WriteLiteral(" class=\"form-control\"");

    WriteLiteral(" size=\"16\"");

    WriteLiteral(" type=\"text\"");

    WriteLiteral(" value=\"\"");

    WriteLiteral(" readonly=\"\"");

    WriteLiteral(">\r\n                        <span");

    WriteLiteral(" class=\"input-group-addon\"");

    WriteLiteral("><span");

    WriteLiteral(" class=\"glyphicon glyphicon-calendar\"");

    WriteLiteral("></span></span>\r\n                    </div>\r\n            </div>\r\n");

WriteLiteral("\r\n        <div");

WriteLiteral(" class=\"ibox-content\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"col-lg-12\"");

WriteLiteral(">\r\n                    <canvas");

WriteLiteral(" id=\"CpuCanvas\"");

WriteLiteral(" width=\"800\"");

WriteLiteral(" height=\"260\"");

WriteLiteral(" style=\"display: block;\"");

WriteLiteral("></canvas>\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n<script>\r\n");

            
            #line 47 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
 
    var NameOfLabelsStr = "";
    if (model != null && model.VmResourceStatRecords.Count > 0)
    {
        // Wraps each date in double quotes for a JavaScript array; dates 01-Jan and 02-Jan become
        // "01-Jan","02-Jan", written between the brackets of labels.
        NameOfLabelsStr = string.Join(",", model.VmResourceStatRecords.Select(x => "\"" + x.DateText + "\""));
    }

            
            #line default
            #line hidden
            
            #line 61 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
 
    // The two palettes pair by index: the same RGB values at full opacity and at 0.6 opacity.
    var barColors = new string[] { "rgba(26,179,148,1)", "rgba(28,132,198,1)", "rgba(248,172,89,1)", "rgba(209,209,209,1)", "rgba(147,153,200,1)", "rgba(111,236,209,1)", "rgba(69,154,208,1)", "rgba(237,85,101,1)", "rgba(248,172,89,1)", "rgba(72,195,170,1)", "rgba(251,190,123,1)" };
    var pointBorderColors = new string[] { "rgba(26,179,148,.6)", "rgba(28,132,198,.6)", "rgba(248,172,89,.6)", "rgba(209,209,209,.6)", "rgba(147,153,200,.6)", "rgba(111,236,209,.6)", "rgba(69,154,208,.6)", "rgba(237,85,101,.6)", "rgba(248,172,89,.6)", "rgba(72,195,170,.6)", "rgba(251,190,123,.6)" };
    // Placeholder {2} fills both borderColor and pointBorderColor, so the line and its point rims
    // share one colour.
    var barTemplate = " label: \"{0}\", backgroundColor: '{1}'," +
                      "borderColor: \"{2}\"," +
                      "pointBackgroundColor: \"#fff\"," +
                      " pointBorderColor: \"{2}\"," +
                      "data: [{3}] ";
    var dataStack = "";
    // Stays 0, so only the first entry of each palette is used for the single dataset.
    var colorIndx = 0;

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 70 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
    if (model != null && model.VmResourceStatRecords.Count > 0)
    {
        var cpupercent = string.Join(",", model.VmResourceStatRecords.Select(x => x.AvgUsage));
        var cpuGetLabel = Localizer.T(Html, "vm-dashboard", "CpuCycles");
        // Passes the 0.6-opacity colour as the fill ({1}) and the opaque colour as the border
        // ({2}). The template is wrapped in braces to form one dataset object; with no records
        // dataStack stays empty and the chart gets an empty datasets array.
        dataStack = "{" +
                  string.Format(barTemplate, cpuGetLabel, pointBorderColors[colorIndx],
                      barColors[colorIndx],
                      cpupercent
                  ) +
                  "}";
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n\r\n        var cpuBarData =\r\n        {\r\n            labels: [");

            
            #line 85 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
                // Html.Raw keeps the quotes unencoded so the script receives a valid JavaScript
                // array.
                Write(Html.Raw(NameOfLabelsStr));

            
            #line default
            #line hidden
WriteLiteral("],\r\n            datasets: [");

            
            #line 86 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
                  Write(Html.Raw(dataStack));

            
            #line default
            #line hidden
// CpuLine first replaces the canvas element with a fresh one, so each chart draws on a new canvas.
// If the picker is empty, LoadCpuGraph sends the current time from toJSON as usageDate.
WriteLiteral("]\r\n        };\r\n\r\n        var barOptions = {\r\n            responsive: true,\r\n            maintainAspectRatio: false,\r\n        };\r\n\r\n        function CpuLine(sender) {\r\n            RemoveCpuPreviousCanvas();\r\n            var grapharea = document.getElementById(\"CpuCanvas\").getContext(\"2d\");\r\n            var myNewChart = new Chart(grapharea, {\r\n                type: \'line\',\r\n                data: cpuBarData,\r\n                options: {\r\n                    responsive: true,\r\n                    maintainAspectRatio: false,\r\n                    scales: {\r\n                        yAxes: [\r\n                            {\r\n                                ticks: {\r\n                                    beginAtZero: true,\r\n                                    maxTicksLimit: 5\r\n                                }\r\n                            }\r\n                        ]\r\n                    }\r\n                }\r\n            });\r\n\r\n        }\r\n\r\n        CpuLine();\r\n\r\n        function RemoveCpuPreviousCanvas() {\r\n            var $container = $(\"#CpuCanvas\").parent();\r\n            $container.find(\'#CpuCanvas\').remove();\r\n            $container.html(\'<canvas id=\"CpuCanvas\" width=\"800\" height=\"260\" style=\"display: block;\"></canvas>\');\r\n        };\r\n        Layout.BindDatePicker();\r\n    function LoadCpuGraph(sender) {\r\n        var vId = $(\"#VirtualMachineId\").val();\r\n        var url = \"/Vm/VmCpuUsageReport\";\r\n        var date = \"\";\r\n        if ($(\'#CpuUsageDate\').val() == \"\" || $(\'#CpuUsageDate\').val() == null) {\r\n            date = new Date().toJSON();\r\n        } else {\r\n            date = $(\'#CpuUsageDate\').val();\r\n        }\r\n        Layout.Loading(true);\r\n        var settings = {\r\n            \"async\": true,\r\n            \"crossDomain\": true,\r\n            \"url\": url,\r\n            \"method\": \"GET\",\r\n            \"headers\": {\r\n                \"content-type\": \"application/x-www-form-urlencoded\"\r\n            },\r\n            \"data\": {\r\n                \"usageDate\": date,\r\n                \"virtualMachineId\": vId\r\n            }\r\n        }\r\n        $.ajax(settings).done(function (response) {\r\n            Layout.Loading(false);\r\n            $(\"#cpu-container\").html(response);\r\n        });\r\n\r\n    }\r\n     $(\'#CpuUsageDate\').val(\'");

            
            #line 157 "..\..\Views\Vm\VmCpuUsageReport.cshtml"
                      // Sets the picker to the date the report was built for. Setting it through
                      // jQuery's val does not raise change, so this does not start a reload.
                      Write(ViewBag.SearchDate);

            
            #line default
            #line hidden
// Each user date change runs LoadCpuGraph, which reloads the report for the selected date.
WriteLiteral("\');\r\n        $(\"#CpuUsageDate\").change(function(e) {\r\n            LoadCpuGraph();\r\n        });\r\n</script>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

/*
 * Renders a RAM usage report as an HTML fragment containing a Chart.js line chart and a date
 * picker. Execute reads the usage records from ViewBag.ConsumedResources and copies them in
 * reverse order. It then turns their dates and their minimum, maximum and average values into
 * JavaScript array text, which it writes raw into an inline script. In the browser, that script
 * draws the chart. Changing the date fetches this report again over AJAX and replaces the contents
 * of #ram-container with the response.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Data;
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
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models.Virtualization;
    
    /// <summary>
    /// Binds this page class to the given virtual view path.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vm/VmRamUsageReport.cshtml")]
    public class _Page_Views_Vm_VmRamUsageReport_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Page_Views_Vm_VmRamUsageReport_cshtml() {
        }

        /// <summary>
        /// Casts the current request's application object to the application's global_asax type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }

        public override void Execute() {
        WriteLiteral("\r\n");

// A null ViewBag value leaves the list null, and an empty list skips the block below. In both
// cases no records are assigned, so the chart gets no labels or datasets. A value of another type
// makes the cast throw.
var lstRamUsageRecord = (List<VmResourceStatModel>) ViewBag.ConsumedResources;
var result = new VmResourceStatsListModel();
if (lstRamUsageRecord != null && lstRamUsageRecord.Count > 0)
{
    // Copies only the date text and the three usage figures into new objects, then reverses their
    // order. For example, input records A, B, C become C, B, A. ToList materialises the copy
    // before the Clear below runs, so clearing the source does not empty the result.
    var lstRamUsageRecords = lstRamUsageRecord.Select((k) => new VmResourceStatModel
        {
            DateText = k.DateText,
            AvgUsage = k.AvgUsage,
            MinUsage = k.MinUsage,
            MaxUsage = k.MaxUsage
        }).Reverse().ToList();
    // Empties the list held in ViewBag; from here on, only result carries the records.
    lstRamUsageRecord.Clear();
    result.VmResourceStatRecords = lstRamUsageRecords;
}

WriteLiteral("\r\n\r\n\r\n\r\n\r\n");


            WriteLiteral("    <div");

            WriteLiteral(" class=\"ibox-title\"");

            // Writes the localized report heading. The read-only text input that follows holds the
            // selected date; the script later reads it as RamUsageDate.
            WriteLiteral(">\r\n        <h2>");

            Write(BRARENEX.Web.Common.Localizer.T(Html, "vm-dashboard", "RamUsageReport"));

            WriteLiteral("</h2>\r\n        <div");

            WriteLiteral(" class=\"input-group date date-container pull-right\"");

            WriteLiteral(" data-date=\"\"");

            WriteLiteral(" data-date-format=\"dd-M-yyyy\"");

            WriteLiteral(" style=\" float: right;width:19% !important;margin-top:-9px;\"");

            WriteLiteral(">\r\n            <input");

            WriteLiteral(" id=\"RamUsageDate\"");

            WriteLiteral(" name=\"RamUsageDate\"");

            WriteLiteral(" class=\"form-control\"");

            WriteLiteral(" size=\"16\"");

            WriteLiteral(" type=\"text\"");

            WriteLiteral(" value=\"\"");

            WriteLiteral(" readonly=\"\"");

            WriteLiteral(">\r\n            <span");

            WriteLiteral(" class=\"input-group-addon\"");

            WriteLiteral("><span");

            WriteLiteral(" class=\"glyphicon glyphicon-calendar\"");

            WriteLiteral("></span></span>\r\n        </div>\r\n    </div>\r\n");


WriteLiteral("\r\n<div");

            WriteLiteral(" class=\"ibox-content\"");

            WriteLiteral(">\r\n    <div");

            WriteLiteral(" class=\"row\"");

            WriteLiteral(">\r\n        <div");

            WriteLiteral(" class=\"col-lg-12\"");

            WriteLiteral(">\r\n            <canvas");

            // The script looks the chart up by this id and rebuilds the element with the same id
            // and size.
            WriteLiteral(" id=\"RamCanvas\"");

            WriteLiteral(" width=\"800\"");

            WriteLiteral(" height=\"260\"");

            WriteLiteral(" style=\"display: block;\"");

            WriteLiteral("></canvas>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n<script>\r\n");


    string label = "";
    if (result != null && result.VmResourceStatRecords.Count() > 0)
    {
        // Wraps each date in double quotes and joins them with commas. For example, dates 01 and
        // 02 become "01","02", ready to sit inside a JavaScript array.
        label = string.Join(",", result.VmResourceStatRecords.Select(x => "\"" + x.DateText + "\""));
    }
    // Line colours, index-aligned with the fill colours in bgArray. Because ri stays 0, only the
    // first three entries of each array are used.
    string[] colors = { "rgba(26,179,148,.5)", "rgba(28,132,198,.5)", "rgba(248,172,89,.5)", "rgba(209,209,209,1)", "rgba(147,153,200,1)", "rgba(111,236,209,1)", "rgba(69,154,208,1)", "rgba(237,85,101,1)", "rgba(248,172,89,1)", "rgba(72,195,170,1)", "rgba(251,190,123,1)" };
    string[] bgArray = { "rgba(26,179,148,.2)", "rgba(28,132,198,.2)", "rgba(248,172,89,.2)" ,"rgba(209,209,209,.6)", "rgba(147,153,200,.6)", "rgba(111,236,209,.6)", "rgba(69,154,208,.6)", "rgba(237,85,101,.6)", "rgba(248,172,89,.6)", "rgba(72,195,170,.6)", "rgba(251,190,123,.6)" };
    // A dataset template for string.Format: {0} is the series label, {1} the fill colour, {2} both
    // the line and point border colour, and {3} the comma-separated values.
    string single = @" label: ""{0}"", backgroundColor: '{1}',borderColor: ""{2}"",pointBackgroundColor: ""#fff"", pointBorderColor: ""{2}"",data: [{3}] ";

    string data = "";
    int ri = 0;
    


WriteLiteral("\r\n");

            
 if (result != null && result.VmResourceStatRecords.Count() > 0)
    {                              
        // Builds three dataset objects in the order minimum, maximum, average. Each series is
        // joined the same way; for example, MinUsage values 10 and 20 give "10,20".
        var ramData = string.Join(",", result.VmResourceStatRecords.Select(x => x.MinUsage));
        var ramlabel = Localizer.T(Html,"vm-dashboard","MinRam");
         data = "{" + string.Format(single, ramlabel,bgArray[ri],colors[ri], ramData) + "}";

        ramData = string.Join(",", result.VmResourceStatRecords.Select(x => x.MaxUsage));
         ramlabel = Localizer.T(Html,"vm-dashboard","MaxRam");
         data = data + ",{" + string.Format(single, ramlabel, bgArray[ri + 1], colors[ri + 1], ramData) + "}";

        ramData = string.Join(",", result.VmResourceStatRecords.Select(x => x.AvgUsage));
         ramlabel = Localizer.T(Html,"vm-dashboard","AvgRam");
         data = data + ",{" + string.Format(single, ramlabel, bgArray[ri + 2], colors[ri + 2], ramData) + "}";

    }   
                 
// Starts the inline script that holds the chart data and the chart setup.
WriteLiteral(@"

        var ramBarData =
        {
            labels: [");

            
// Html.Raw stops HTML encoding, so the quotes in label and data reach the script as JavaScript
// syntax.
Write(Html.Raw(label));

            
WriteLiteral("],\r\n            datasets: [");

            
Write(Html.Raw(data));


            
// RamLine first swaps in a fresh canvas, so each new chart draws on a clean element. It is called
// before RemovePreviousRamCanvas appears in the script, which works because function declarations
// are hoisted. LoadRamGraph sends the chosen date, or the current time as JSON when the field is
// empty, along with the machine id, then replaces #ram-container with the returned HTML.
WriteLiteral(@"]
        };

        var barOptions = {
            responsive: true,
            maintainAspectRatio: false,
        };



        function RamLine(sender) {
            RemovePreviousRamCanvas();
            var grapharea = document.getElementById(""RamCanvas"").getContext(""2d"");
            var myNewChart = new Chart(grapharea, {
                type: 'line',
                data: ramBarData,
                options: {
                    responsive: true,
                    maintainAspectRatio: false,
                    scales: {
                        yAxes: [
                            {
                                ticks: {
                                    beginAtZero: true,
                                    maxTicksLimit: 5
                                }
                            }
                        ]
                    }
                }
            });

        }

        RamLine();

        function RemovePreviousRamCanvas() {
            var $container = $(""#RamCanvas"").parent();
            $container.find('#RamCanvas').remove();
            $container.html('<canvas id=""RamCanvas"" width=""800"" height=""260"" style=""display: block;""></canvas>');
    };
        Layout.BindDatePicker();
     function LoadRamGraph(sender) {
        var vId = $(""#VirtualMachineId"").val();
        var url = ""/Vm/VmRamUsageReport"";
        var date = """";
        if ($('#RamUsageDate').val() == """" || $('#RamUsageDate').val() == null) {
            date = new Date().toJSON();
        } else {
            date = $('#RamUsageDate').val();
        }
        Layout.Loading(true);
        var settings = {
            ""async"": true,
            ""crossDomain"": true,
            ""url"": url,
            ""method"": ""GET"",
            ""headers"": {
                ""content-type"": ""application/x-www-form-urlencoded""
            },
            ""data"": {
                ""usageDate"": date,
                ""virtualMachineId"": vId
            }
        }
        $.ajax(settings).done(function (response) {
            Layout.Loading(false);
            $(""#ram-container"").html(response);
        });
    }
     $('#RamUsageDate').val('");

                  
// Fills the date input with the search date from ViewBag. The value is HTML-encoded inside a
// single-quoted JavaScript string.
Write(ViewBag.SearchDate);

            
// Each change of the date reloads the report through LoadRamGraph.
WriteLiteral("');\r\n        $(\"#RamUsageDate\").change(function(e) {\r\n            LoadRamGraph();\r\n        });\r\n</script>\r\n\r\n\r\n\r\n");


        }
    }
}

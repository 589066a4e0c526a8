namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using BRARENEX.Web;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Models;
    using BRARENEX.Web.Models.Shared;
    using BRARENEX.Web.Models.Virtualization;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vm/VmDiskIoUsageReport.cshtml")]
    public class _Page_Views_Vm_VmDiskIoUsageReport_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        
        #line hidden
        public _Page_Views_Vm_VmDiskIoUsageReport_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute() {
WriteLiteral("\r\n");

            
            #line 7 "..\..\Views\Vm\VmDiskIoUsageReport.cshtml"
            
            
            #line default
            #line hidden
            
            #line 7 "..\..\Views\Vm\VmDiskIoUsageReport.cshtml"
 
    var stats = (List<VmResourceStatModel>)ViewBag.ConsumedResources;

    VmResourceStatsListModel vmDiskIoStatsListModel = new VmResourceStatsListModel();

    if (stats != null && stats.Count > 0)
    {
        var records = stats.Select(k => new VmResourceStatModel
        {
            DateText = k.DateText,
            AvgUsage = k.AvgUsage
        }).Reverse().ToList();
        vmDiskIoStatsListModel.VmResourceStatRecords = records;
        stats.Clear();
    }

    
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 37 "..\..\Views\Vm\VmDiskIoUsageReport.cshtml"
            
            
            #line default
            #line hidden
WriteLiteral("            <div class=\"ibox-title\">\r\n                <h2>");

            
            #line 39 "..\..\Views\Vm\VmDiskIoUsageReport.cshtml"
               Write(Localizer.T(Html, "vm-dashboard", "IoUsageReport"));

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n                <div class=\"input-group date date-container pull-right\" data-" +
"date=\"\" data-date-format=\"dd-M-yyyy\" style=\" float: right;width:19% !important" +
";margin-top:-9px;\">\r\n                    <input id=\"DiskIoUsageDate\" name=\"DiskIo" +
"UsageDate\" class=\"form-control\" size=\"16\" type=\"text\" value=\"\" readonly=\"\">\r\n" +
"                    <span class=\"input-group-addon\"><span class=\"glyphicon glyphicon-calendar\"></span" +
"></span>\r\n                </div>\r\n            </div>\r\n");

WriteLiteral("\r\n        <div class=\"ibox-content\">\r\n            <div class=\"row\">\r\n         " +
"       <div class=\"col-lg-12\">\r\n                    <canvas id=\"DiskIoCanvas\" widt" +
"h=\"800\" height=\"260\" style=\"display: block;\"></canvas>\r\n                </div" +
">\r\n            </div>\r\n        </div>\r\n\r\n<script>\r\n");

            
            #line 95 "..\..\Views\Vm\VmDiskIoUsageReport.cshtml"
      string label = "";
    if (vmDiskIoStatsListModel != null && vmDiskIoStatsListModel.VmResourceStatRecords.Count > 0)
    {
        label = string.Join(",", vmDiskIoStatsListModel.VmResourceStatRecords.Select(x => "\"" + x.DateText + "\""));
    }
    string[] LineBackGroundColor = new string[] { "rgba(26,179,148,1)", "rgba(28,132,198,1)", "rgba(248,172,89,1)", "rgba(209,209,209,1)", "rgba(147,153,200,1)", "rgba(111,236,209,1)", "rgba(69,154,208,1)", "rgba(237,85,101,1)", "rgba(248,172,89,1)", "rgba(72,195,170,1)", "rgba(251,190,123,1)" };
    string[] BackGroundColor = new string[] { "rgba(26,179,148,.6)", "rgba(28,132,198,.6)", "rgba(248,172,89,.6)", "rgba(209,209,209,.6)", "rgba(147,153,200,.6)", "rgba(111,236,209,.6)", "rgba(69,154,208,.6)", "rgba(237,85,101,.6)", "rgba(248,172,89,.6)", "rgba(72,195,170,.6)", "rgba(251,190,123,.6)" };

    string datasetTemplate = " label: \"{0}\", backgroundColor: '{1}',borderColor: \"{2}\",pointBackgroundColor: \"#fff\", pointBorderColor: \"{2}\",data: [{3}] ";

    string datasets = "";
    int i = 0;

    
            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 110 "..\..\Views\Vm\VmDiskIoUsageReport.cshtml"
     if (vmDiskIoStatsListModel != null && vmDiskIoStatsListModel.VmResourceStatRecords.Count > 0)
    {
        string usageValues = string.Join(",", vmDiskIoStatsListModel.VmResourceStatRecords.Select(x => x.AvgUsage));
        string IoDisk = Localizer.T(Html, "vm-dashboard", "IoDisk");
        datasets = "{" + string.Format(datasetTemplate, IoDisk, BackGroundColor[i], LineBackGroundColor[i], usageValues) + "}";
    }

    
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\r\n\r\n\r\n        var diskIoData =\r\n        {\r\n            labels: [");

            
            #line 120 "..\..\Views\Vm\VmDiskIoUsageReport.cshtml"
               Write(Html.Raw(label));

            
            #line default
            #line hidden
WriteLiteral("],\r\n            datasets: [");

            
            #line 121 "..\..\Views\Vm\VmDiskIoUsageReport.cshtml"
                 Write(Html.Raw(datasets));

            
            #line default
            #line hidden
WriteLiteral("]\r\n        };\r\n\r\n        var barOptions = {\r\n            responsive: true,\r\n" +
"            maintainAspectRatio: false,\r\n        };\r\n\r\n" +
"        function DiskIoLine(sender) {\r\n" +
"            RemoveDiskIoPreviousCanvas();\r\n" +
"            var grapharea = document.getElementById(\"DiskIoCanvas\").getContext(\"2d\");\r\n" +
"            var myNewChart = new Chart(grapharea, {\r\n" +
"                type: 'line',\r\n" +
"                data: diskIoData,\r\n" +
"                options: {\r\n" +
"                    responsive: true,\r\n" +
"                    maintainAspectRatio: false,\r\n" +
"                    scales: {\r\n" +
"                        yAxes: [\r\n" +
"                            {\r\n" +
"                                ticks: {\r\n" +
"                                    beginAtZero: true,\r\n" +
"                                    maxTicksLimit: 5\r\n" +
"                                }\r\n" +
"                            }\r\n" +
"                        ]\r\n" +
"                    }\r\n" +
"                }\r\n" +
"            });\r\n\r\n" +
"        }\r\n" +
"        DiskIoLine();\r\n" +
"        function RemoveDiskIoPreviousCanvas() {\r\n" +
"            var $container = $(\"#DiskIoCanvas\").parent();\r\n" +
"            $container.find('#DiskIoCanvas').remove();\r\n" +
"            $container.html('<canvas id=\"DiskIoCanvas\" width=\"800\" height=\"260\" style=\"display: block;\"></canvas>');\r\n" +
"        };\r\n" +
"    Layout.BindDatePicker();\r\n" +
"    function LoadDiskIoGraph(sender) {\r\n" +
"        var vId = $(\"#VirtualMachineId\").val();\r\n" +
"        var url = \"/Vm/VmDiskIoUsageReport\";\r\n" +
"        var date = \"\";\r\n" +
"        if ($('#DiskIoUsageDate').val() == \"\" || $('#DiskIoUsageDate').val() == null) {\r\n" +
"            date = new Date().toJSON();\r\n" +
"        } else {\r\n" +
"            date = $('#DiskIoUsageDate').val();\r\n" +
"        }\r\n" +
"        Layout.Loading(true);\r\n" +
"        var settings = {\r\n" +
"            \"async\": true,\r\n" +
"            \"crossDomain\": true,\r\n" +
"            \"url\": url,\r\n" +
"            \"method\": \"GET\",\r\n" +
"            \"headers\": {\r\n" +
"                \"content-type\": \"application/x-www-form-urlencoded\"\r\n" +
"            },\r\n" +
"            \"data\": {\r\n" +
"                \"usageDate\": date,\r\n" +
"                \"virtualMachineId\": vId\r\n" +
"            }\r\n" +
"        }\r\n" +
"        $.ajax(settings).done(function (response) {\r\n" +
"            Layout.Loading(false);\r\n" +
"            $(\"#diskio-container\").html(response);\r\n" +
"        });\r\n" +
"    }\r\n\r\n" +
"    $('#DiskIoUsageDate').val('");

            
            #line 170 "..\..\Views\Vm\VmDiskIoUsageReport.cshtml"
                           Write(ViewBag.SearchDate);

            
            #line default
            #line hidden
WriteLiteral("\');\r\n\r\n        $(\"#DiskIoUsageDate\").change(function(e) {\r\n            LoadDisk" +
"IoGraph();\r\n        });\r\n</script>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591

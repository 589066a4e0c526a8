/*
 * Checks the virtual machine usage reports by pulling the chart setup out of the returned HTML
 * with regular expressions: Labels gives the x-axis labels and Datasets gives each series as
 * label=values. Day reports read one day's samples for machine 1 from the seed data, and bandwidth
 * reports group samples by month or by day. The daily case plants its own samples through
 * WithData, so the shared data file is restored afterwards. Empty cases expect a chart with no
 * labels or series.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace BRARENEX.Web.Tests
{
    [Collection("panel")]
    public class VmTests
    {
        private readonly PanelFixture panel;

        public VmTests(PanelFixture panel)
        {
            this.panel = panel;
        }

        [Fact]
        public async Task CpuReportChartsTheDaysSamplesOldestFirst()
        {
            // The day's four samples must come out in time order, one label per sample at six-hour
            // steps, and the date picker must be set to the requested date.
            var html = await panel.Get("Vm/VmCpuUsageReport?virtualMachineId=1&usageDate=09-Dec-2026");

            Assert.Equal("\"00:00\",\"06:00\",\"12:00\",\"18:00\"", Labels(html));
            Assert.Equal(new[] { "CPU (%)=17,40,63,25" }, Datasets(html));
            Assert.Contains("$('#CpuUsageDate').val('09-Dec-2026');", html);
        }

        [Fact]
        public async Task ReportAskedDirectlyStandsInItsHostAndAjaxGetsTheReportAlone()
        {
            const string url = "Vm/VmDiskIoUsageReport?virtualMachineId=1&usageDate=08-Dec-2026";
            var page = await panel.Get(url);
            Assert.Contains("<script src=\"/Scripts/app.js\"></script>", page);
            // Requested without the AJAX header, the report is wrapped in the full page, with the
            // hidden machine id just before the report container; the canvas must come after that
            // container.
            Assert.Contains("<input type=\"hidden\" id=\"VirtualMachineId\" value=\"1\" />\n<div id=\"diskio-container\">", page);
            Assert.Contains("id=\"DiskIoCanvas\"", page.Substring(page.IndexOf("diskio-container")));

            var request = new HttpRequestMessage(HttpMethod.Get, url);
            request.Headers.Add("X-Requested-With", "XMLHttpRequest");
            // With X-Requested-With set, only the report fragment comes back, without the page
            // around it or the hidden machine id.
            var fragment = await (await panel.Client.SendAsync(request)).Content.ReadAsStringAsync();
            Assert.Contains("id=\"DiskIoCanvas\"", fragment);
            Assert.DoesNotContain("<html", fragment);
            Assert.DoesNotContain("id=\"VirtualMachineId\"", fragment);
        }

        [Fact]
        public async Task RamReportChartsLowestHighestAndAverage()
        {
            var html = await panel.Get("Vm/VmRamUsageReport?virtualMachineId=1&usageDate=08-Dec-2026");

            // RAM gives three series over the same four times: lowest, highest and average.
            Assert.Equal("\"00:00\",\"06:00\",\"12:00\",\"18:00\"", Labels(html));
            Assert.Equal(new[]
            {
                "Minimum RAM (MB)=1200,2100,2800,1500",
                "Maximum RAM (MB)=2400,3300,3900,2900",
                "Average RAM (MB)=1800,2600,3100,2200"
            }, Datasets(html));
        }

        [Fact]
        public async Task DiskIoReportChartsTheDaysSamples()
        {
            var html = await panel.Get("Vm/VmDiskIoUsageReport?virtualMachineId=1&usageDate=08-Dec-2026");

            Assert.Equal(new[] { "Disk I/O (IOPS)=140,420,610,230" }, Datasets(html));
            Assert.Contains("$('#DiskIoUsageDate').val('08-Dec-2026');", html);
        }

        [Fact]
        public async Task MonthlyBandwidthSumsEachMonthAndTitlesTheNewest()
        {
            // graphtype 2 sums samples per month with the newest month last. The title shows that
            // last month's total, 990, and the type-2 button is marked active.
            var html = await panel.Get("Vm/VmBandwidthUsageReport?virtualMachineId=1&graphtype=2");

            Assert.Equal("\"Oct 2026\",\"Nov 2026\",\"Dec 2026\"", Labels(html));
            Assert.Equal(new[] { "Bandwidth (MB)=600,830,990" }, Datasets(html));
            Assert.Contains("(consumed this month: 990MB)", html);
            Assert.Contains("active\" onclick=\"LoadWidgetType(this, 2);\"", html);
        }

        [Fact]
        public async Task DailyBandwidthShowsOnlyTheCurrentMonthsDays()
        {
            // Adds samples for machine 2 on the last day of the previous month (70 MB), the first
            // of this month (100) and the second (50). Only the two in this month are charted,
            // totalling 150, so the daily view (graphtype 0) must start at the first of the month.
            var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            var html = await panel.WithData(data =>
            {
                var stats = data["VmUsageStats"].AsArray();
                stats.Add(Bandwidth(month.AddDays(-1), 70));
                stats.Add(Bandwidth(month, 100));
                stats.Add(Bandwidth(month.AddDays(1), 50));
            }, () => panel.Get("Vm/VmBandwidthUsageReport?virtualMachineId=2&graphtype=0"));

            Assert.Equal("\"" + Day(month) + "\",\"" + Day(month.AddDays(1)) + "\"", Labels(html));
            Assert.Equal(new[] { "Bandwidth (MB)=100,50" }, Datasets(html));
            Assert.Contains("(consumed this month: 150MB)", html);
            Assert.Contains("active\" onclick=\"LoadWidgetType(this, 0);\"", html);
        }

        [Fact]
        public async Task AMachineOrDayWithoutStatsRendersTheEmptyChart()
        {
            var otherDay = await panel.Get("Vm/VmCpuUsageReport?virtualMachineId=1&usageDate=01-Jan-2026");
            var otherMachine = await panel.Get("Vm/VmRamUsageReport?virtualMachineId=9&usageDate=08-Dec-2026");
            var noDay = await panel.Get("Vm/VmDiskIoUsageReport?virtualMachineId=9");
            // Each case lacks data in a different way: a day without samples, an unknown machine,
            // no usageDate at all, and no bandwidth samples.
            var noBandwidth = await panel.Get("Vm/VmBandwidthUsageReport?virtualMachineId=9&graphtype=2");

            foreach (var html in new[] { otherDay, otherMachine, noDay, noBandwidth })
            {
                Assert.Equal("", Labels(html));
                Assert.Empty(Datasets(html));
            }
            Assert.Contains("$('#CpuUsageDate').val('01-Jan-2026');", otherDay);
            // Without usageDate the report falls back to today, formatted dd-MMM-yyyy in the
            // invariant culture.
            Assert.Contains("$('#DiskIoUsageDate').val('" + DateTime.Today.ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture) + "');", noDay);
            Assert.Contains("(consumed this month: 0MB)", noBandwidth);
        }

        private static JsonObject Bandwidth(DateTime day, double megabytes)
        {
            // The daily chart's values come from AvgUsage, so minimum and maximum stay 0. The T in
            // the time format is copied literally, giving a midnight timestamp.
            return new JsonObject
            {
                ["VirtualMachineId"] = 2, ["Resource"] = "Bandwidth", ["Time"] = day.ToString("yyyy-MM-ddT00:00:00"),
                ["AvgUsage"] = megabytes, ["MinUsage"] = 0, ["MaxUsage"] = 0
            };
        }

        private static string Day(DateTime day)
        {
            // Invariant culture keeps English month abbreviations so the result matches the labels
            // in the returned chart.
            return day.ToString("dd MMM", CultureInfo.InvariantCulture);
        }

        private static string Labels(string html)
        {
            // Lazily takes the text between "labels: [" and the first "],"; when there is no match
            // it yields an empty string.
            return Regex.Match(html, @"labels: \[(.*?)\],").Groups[1].Value;
        }

        /// <summary>Each dataset of the chart as "label=values".</summary>
        private static string[] Datasets(string html)
        {
            // The outer match takes the datasets text on its line up to a ] right before the line
            // break, and the inner one pairs each label with the next data array. For example
            // label: "CPU (%)" ... data: [17,40,63,25] becomes CPU (%)=17,40,63,25. Since . stops
            // at line breaks, all series must sit on that one line.
            var datasets = Regex.Match(html, @"datasets: \[(.*?)\]\r?\n").Groups[1].Value;
            return Regex.Matches(datasets, "label: \"(.*?)\".*?data: \\[(.*?)\\]")
                .Select(m => m.Groups[1].Value + "=" + m.Groups[2].Value).ToArray();
        }
    }
}

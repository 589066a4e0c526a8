/*
 * Builds usage reports for one virtual machine from the VmUsageStats table. CPU, RAM and disk I/O
 * go through DayReport, which keeps one day's entries as HH:mm rows. Bandwidth is either summed
 * per month or listed per day of the current month. Each path fills ViewBag.ConsumedResources and
 * ends in Report, which returns the named partial for AJAX requests. Otherwise it returns the full
 * UsageReport page, told which report, container and machine to show.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using BRARENEX.Core.DBAccess;
using BRARENEX.Web.Models.Virtualization;

namespace BRARENEX.Web.Controllers
{
    // The report views take the stats newest first and chart them oldest first.
    public class VmController : BaseController
    {
        public ActionResult VmCpuUsageReport(int virtualMachineId = 0, DateTime? usageDate = null)
        {
            return DayReport("Cpu", virtualMachineId, usageDate);
        }

        public ActionResult VmRamUsageReport(int virtualMachineId = 0, DateTime? usageDate = null)
        {
            return DayReport("Ram", virtualMachineId, usageDate);
        }

        public ActionResult VmDiskIoUsageReport(int virtualMachineId = 0, DateTime? usageDate = null)
        {
            return DayReport("DiskIo", virtualMachineId, usageDate);
        }

        public ActionResult VmBandwidthUsageReport(int virtualMachineId = 0, int graphtype = 0)
        {
            var stats = Stats(virtualMachineId, "Bandwidth");
            // Graph type 2 sums AvgUsage per calendar month, so entries of 10 and 5 in one month
            // give one row of 15. Any other value lists the current month's entries by day.
            if (graphtype == 2)
            {
                ViewBag.ConsumedResources = stats
                    .GroupBy(s => new DateTime(s.Time.Year, s.Time.Month, 1))
                    .OrderByDescending(g => g.Key)
                    .Select(g => new VmResourceStatModel { DateText = g.Key.ToString("MMM yyyy", CultureInfo.InvariantCulture), AvgUsage = g.Sum(s => s.AvgUsage) })
                    .ToList();
            }
            else
            {
                // The current month runs from its first day up to, but not including, the first
                // day of the next month.
                var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                ViewBag.ConsumedResources = stats
                    .Where(s => s.Time >= month && s.Time < month.AddMonths(1))
                    .OrderByDescending(s => s.Time)
                    .Select(s => new VmResourceStatModel { DateText = s.Time.ToString("dd MMM", CultureInfo.InvariantCulture), AvgUsage = s.AvgUsage })
                    .ToList();
            }
            ViewBag.GraphType = graphtype.ToString(CultureInfo.InvariantCulture);
            return Report("VmBandwidthUsageReport", "bandwidth-container", virtualMachineId);
        }

        private ActionResult DayReport(string resource, int virtualMachineId, DateTime? usageDate)
        {
            // A missing date means today. Date drops the time of day so the filter matches the
            // whole day.
            var day = (usageDate ?? DateTime.Today).Date;
            ViewBag.SearchDate = day.ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture);
            ViewBag.ConsumedResources = Stats(virtualMachineId, resource)
                .Where(s => s.Time.Date == day)
                .OrderByDescending(s => s.Time)
                .Select(s => new VmResourceStatModel { DateText = s.Time.ToString("HH:mm", CultureInfo.InvariantCulture), AvgUsage = s.AvgUsage, MinUsage = s.MinUsage, MaxUsage = s.MaxUsage })
                .ToList();
            // The resource name builds both names, so Cpu gives the view VmCpuUsageReport and the
            // container cpu-container.
            return Report("Vm" + resource + "UsageReport", resource.ToLowerInvariant() + "-container", virtualMachineId);
        }

        private ActionResult Report(string view, string container, int virtualMachineId)
        {
            if (Request.IsAjaxRequest())
                return PartialView(view);
            ViewBag.Report = view;
            ViewBag.Container = container;
            ViewBag.VirtualMachineId = virtualMachineId;
            return View("UsageReport");
        }

        /// <summary>
        /// Resource is compared with ordinal, case-sensitive equality, so it must match the stored
        /// value exactly.
        /// </summary>
        private static List<VmUsageStatModel> Stats(int virtualMachineId, string resource)
        {
            return DBOperations.Get<VmUsageStatModel>("VmUsageStats").FindAll(s => s.VirtualMachineId == virtualMachineId && s.Resource == resource);
        }
    }
}

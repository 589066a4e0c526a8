/*
 * Carries resource usage rows, each a date text with average, minimum and maximum usage, in a list
 * that starts empty.
 */
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Virtualization
{
    public class VmResourceStatModel
    {
        public string DateText { get; set; }
        public double AvgUsage { get; set; }
        public double MinUsage { get; set; }
        public double MaxUsage { get; set; }
    }

    public class VmResourceStatsListModel
    {
        public List<VmResourceStatModel> VmResourceStatRecords { get; set; } = new List<VmResourceStatModel>();
    }
}

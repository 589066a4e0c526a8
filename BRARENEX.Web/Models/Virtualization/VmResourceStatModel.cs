using System.Collections.Generic;

namespace BRARENEX.Web.Models.Virtualization
{
    /// <summary>One virtual machine usage figure: the day (or month) and the average, lowest and highest use in it.</summary>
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

using System;

namespace BRARENEX.Web.Models.Virtualization
{
    /// <summary>One collected usage figure of a virtual machine (data section "VmUsageStats"):
    /// Resource is Cpu, Ram or DiskIo (one sample at Time) or Bandwidth (megabytes of the day at Time).</summary>
    public class VmUsageStatModel
    {
        public int VirtualMachineId { get; set; }
        public string Resource { get; set; }
        public DateTime Time { get; set; }
        public double AvgUsage { get; set; }
        public double MinUsage { get; set; }
        public double MaxUsage { get; set; }
    }
}

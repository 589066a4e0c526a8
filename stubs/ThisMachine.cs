using System.Linq;
using System.Net;
using System.Net.NetworkInformation;

namespace BRARENEX.Web.Stubs
{
    /// <summary>Tells whether an address is one of this machine's own (loopback or an address of one of its interfaces). The stand-ins answer only for these and send nothing anywhere.</summary>
    public static class ThisMachine
    {
        public static bool Owns(string address)
        {
            IPAddress ip;
            if (!IPAddress.TryParse((address ?? "").Trim(), out ip))
                return false;
            return IPAddress.IsLoopback(ip) || NetworkInterface.GetAllNetworkInterfaces()
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Any(a => a.Address.Equals(ip));
        }
    }
}

// Part of the stand-ins: whether an address (or a host name) is one of this machine's own (loopback or an interface's).
// The stand-ins answer only for these and send nothing anywhere.
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace BRARENEX.Web.Stubs
{
    public static class ThisMachine
    {
        public static bool Owns(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
                return false;
            IPAddress[] addresses;
            try
            {
                addresses = Dns.GetHostAddresses(address.Trim());
            }
            catch (Exception e) when (e is SocketException || e is ArgumentException)
            {
                return false;
            }
            var own = NetworkInterface.GetAllNetworkInterfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address).ToList();
            return addresses.Any(ip => IPAddress.IsLoopback(ip) || own.Contains(ip));
        }
    }
}

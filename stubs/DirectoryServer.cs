// Stand-in for the directory server (the Active Directory domain controller) that Configuration/CheckAdConnectivity binds to.
// It answers for the addresses of the host named by the appSetting "DirectoryServer.Host" (this machine), and accepts only the
// administrator of the appSettings "DirectoryServer.User" / "DirectoryServer.Password".
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace BRARENEX.Web.Stubs
{
    public static class DirectoryServer
    {
        public const string Connected = "AD_CONNECTED";
        public const string Unreachable = "AD_UNREACHABLE";
        public const string InvalidCredentials = "AD_INVALID_CREDENTIALS";

        /// <summary>Binds to the domain controller as the given user: answers Connected, Unreachable or InvalidCredentials.</summary>
        public static string Bind(string domainController, string user, string password)
        {
            if (!Answers(domainController))
                return Unreachable;
            var known = string.Equals(user, Setting("User"), StringComparison.OrdinalIgnoreCase) && password == Setting("Password");
            return known ? Connected : InvalidCredentials;
        }

        private static bool Answers(string host)
        {
            if (string.IsNullOrWhiteSpace(host))
                return false;
            try
            {
                var own = Dns.GetHostAddresses(Setting("Host"));
                return Dns.GetHostAddresses(host.Trim()).Any(own.Contains);
            }
            catch (SocketException)
            {
                return false;
            }
        }

        private static string Setting(string name)
        {
            return ConfigurationManager.AppSettings["DirectoryServer." + name];
        }
    }
}

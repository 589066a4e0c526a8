// Stand-in for the directory server (the Active Directory domain controller) that Configuration/CheckAdConnectivity binds to.
// It answers only for an address of this machine (stubs/ThisMachine.cs), and accepts only the administrator of the
// appSettings "DirectoryServer.User" / "DirectoryServer.Password".
using System;
using System.Configuration;

namespace BRARENEX.Web.Stubs
{
    public static class DirectoryServer
    {
        public const string Connected = "AD_CONNECTED";
        public const string Unreachable = "AD_UNREACHABLE";
        public const string InvalidCredentials = "AD_INVALID_CREDENTIALS";

        public static string Bind(string domainController, string user, string password)
        {
            if (!ThisMachine.Owns(domainController))
                return Unreachable;
            var known = string.Equals(user, Setting("User"), StringComparison.OrdinalIgnoreCase) && password == Setting("Password");
            return known ? Connected : InvalidCredentials;
        }

        private static string Setting(string name)
        {
            return ConfigurationManager.AppSettings["DirectoryServer." + name];
        }
    }
}

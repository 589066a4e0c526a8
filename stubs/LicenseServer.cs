using BRARENEX.Web.Common.Constants;

namespace BRARENEX.Web.Stubs
{
    /// <summary>
    /// Stands in for the maker's licence server, which activates licence keys (License/SetLicenseKey). The panel reaches
    /// it at the appSettings "LicenseServer.Address"; it answers only there when that is an address of this machine (any
    /// other address is unreachable, and nothing is sent to it). It ALWAYS refuses: it knows no key, so no key is
    /// ever activated.
    /// </summary>
    public static class LicenseServer
    {
        public static string Activate(string address, string licenseKey)
        {
            return ThisMachine.Owns(address) ? LicenseErrorCodes.KeyNotRecognised : LicenseErrorCodes.LicenseServerUnreachable;
        }
    }
}

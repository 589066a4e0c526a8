/*
 * Holds shared string constants: date patterns, and codes that double as label keys looked up
 * through Localizer on the named pages.
 */
namespace BRARENEX.Web.Common.Constants
{
    public static class DateFormats
    {
        /// <summary>
        /// Two-digit day, abbreviated month name and four-digit year; HCDateTime adds a 24-hour
        /// time.
        /// </summary>
        public const string HCDate = "dd MMM yyyy";
        public const string HCDateTime = "dd MMM yyyy HH:mm";
    }

    // Each code is a label of the "result-messages" page.
    public static class ServerErrorCodes
    {
        public const string ServerUnreachable = "ServerUnreachable";
        public const string InvalidCredentials = "InvalidCredentials";
        public const string DisplayNameRequired = "DisplayNameRequired";
        public const string ServerIpRequired = "ServerIpRequired";
        public const string CredentialsRequired = "CredentialsRequired";
        public const string ServerNameExists = "ServerNameExists";
        public const string ServerAdded = "ServerAdded";
    }

    // Each code is a label of the "licenseManager" page.
    public static class LicenseErrorCodes
    {
        public const string LicenseKeyRequired = "LicenseKeyRequired";
        public const string LicenseServerUnreachable = "LicenseServerUnreachable";
        public const string KeyNotRecognised = "KeyNotRecognised";
    }
}

namespace BRARENEX.Web.Common.Constants
{
    /// <summary>How the panel writes dates (DateTime.ToHCDateString).</summary>
    public static class DateFormats
    {
        public const string HCDate = "dd MMM yyyy";
        public const string HCDateTime = "dd MMM yyyy HH:mm";
    }

    /// <summary>The error codes of adding a server (agent answers and form refusals); each is a label of the "result-messages" page (ServerRoles/RenderResultMessage).</summary>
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

    /// <summary>Why a licence key was not activated; each is a label of the "licenseManager" page.</summary>
    public static class LicenseErrorCodes
    {
        public const string LicenseKeyRequired = "LicenseKeyRequired";
        public const string LicenseServerUnreachable = "LicenseServerUnreachable";
        public const string KeyNotRecognised = "KeyNotRecognised";
    }
}

namespace BRARENEX.Web.Models.Exchange
{
    /// <summary>The Outlook Anywhere settings of one virtual directory of an Exchange server (data "OutlookAnywhere").</summary>
    public class OutlookAnywhereModel
    {
        public int ExgServerId { get; set; }
        public string Identity { get; set; }
        public string ExternalHostname { get; set; }
        public string InternalHostname { get; set; }
        public string ExternalClientAuthenticationMethod { get; set; }
        public bool SSLOffloading { get; set; }
    }

    /// <summary>An Exchange server that the Outlook Anywhere screen offers (data "ExchangeServers").</summary>
    public class ExchangeServerModel
    {
        public int ExgServerId { get; set; }
        public string ServerName { get; set; }
    }
}

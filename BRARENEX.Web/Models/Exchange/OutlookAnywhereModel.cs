/*
 * Two plain data holders keyed by ExgServerId. One holds a server's external and internal host
 * names, client authentication method and SSL offloading flag; the other pairs the id with a
 * server name.
 */
namespace BRARENEX.Web.Models.Exchange
{
    public class OutlookAnywhereModel
    {
        public int ExgServerId { get; set; }
        public string Identity { get; set; }
        public string ExternalHostname { get; set; }
        public string InternalHostname { get; set; }
        public string ExternalClientAuthenticationMethod { get; set; }
        public bool SSLOffloading { get; set; }
    }

    public class ExchangeServerModel
    {
        public int ExgServerId { get; set; }
        public string ServerName { get; set; }
    }
}

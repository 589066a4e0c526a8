using System;
using System.Configuration;
using BRARENEX.Web.Common.Constants;
using BRARENEX.Web.Models.Servers;

namespace BRARENEX.Web.Stubs
{
    /// <summary>
    /// Stands in for the agent that runs on each managed server (Servers/GetServerInfo asks it for the server's name and
    /// build). It answers only for an address of this machine, and only to the user and password of the appSettings
    /// "ServerAgent.User" and "ServerAgent.Password": with this machine's name and the panel's build number. Any
    /// other address is unreachable (nothing is sent to it); other credentials are refused.
    /// </summary>
    public static class ServerAgent
    {
        public static ServerInfoModel GetServerInfo(string serverIp, string userName, string password)
        {
            if (!ThisMachine.Owns(serverIp))
                return new ServerInfoModel { ErrorCode = ServerErrorCodes.ServerUnreachable };
            if (userName != ConfigurationManager.AppSettings["ServerAgent.User"] || password != ConfigurationManager.AppSettings["ServerAgent.Password"])
                return new ServerInfoModel { ErrorCode = ServerErrorCodes.InvalidCredentials };
            return new ServerInfoModel
            {
                BuildNo = typeof(ServerAgent).Assembly.GetName().Version.ToString(),
                MachineName = Environment.MachineName,
                ErrorCode = "",
                // The agent's machine is the one the panel runs on.
                IsPrimary = true
            };
        }
    }
}

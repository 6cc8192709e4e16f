using System.Net;

namespace Refeitório.SigeServer
{
    public static class RouterClient
    {
        /// <summary>
        /// The host name of that address (reverse lookup).
        /// </summary>
        public static string GetMachineNameByIp(string ip)
        {
            return Dns.GetHostEntry(ip).HostName;
        }
    }
}

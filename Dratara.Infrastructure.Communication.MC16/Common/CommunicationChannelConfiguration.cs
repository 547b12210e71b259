using System.Configuration;
using System.Globalization;

namespace Dratara.Infrastructure.Communication.MC16.Common
{
    /// <summary>
    /// The communication channel's settings, from the program's appSettings:
    /// CommunicationServerLocalInterfaceAddress, the local interface the program reaches its
    /// communication servers from (unset: any), and CommunicationPort, the port of a communication
    /// service whose server names none.
    /// </summary>
    public class CommunicationChannelConfiguration
    {
        public static CommunicationChannelConfiguration Current
        {
            get
            {
                int port;
                int.TryParse(ConfigurationManager.AppSettings["CommunicationPort"], NumberStyles.Integer, CultureInfo.InvariantCulture, out port);
                return new CommunicationChannelConfiguration
                {
                    CommunicationServerLocalInterfaceAddress = ConfigurationManager.AppSettings["CommunicationServerLocalInterfaceAddress"],
                    CommunicationPort = port
                };
            }
        }

        public string CommunicationServerLocalInterfaceAddress { get; private set; }

        public int CommunicationPort { get; private set; }
    }
}

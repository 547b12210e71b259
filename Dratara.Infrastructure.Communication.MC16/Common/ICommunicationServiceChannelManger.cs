using Dratara.Domain.Communication.Entities;

namespace Dratara.Infrastructure.Communication.MC16.Common
{
    /// <summary>
    /// Finds the communication server whose communication service commands the controllers.
    /// </summary>
    public interface ICommunicationServiceChannelManger
    {
        /// <summary>
        /// The server that runs the communication now.
        /// </summary>
        CommunicationServer GetActiveServer();

        /// <summary>
        /// The server of the network's controllers.
        /// </summary>
        CommunicationServer GetNetworkServer(int networkId);
    }
}

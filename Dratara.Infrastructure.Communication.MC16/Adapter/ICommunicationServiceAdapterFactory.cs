using System;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Infrastructure.Communication.MC16.Adapter
{
    /// <summary>
    /// Creates adapters that command controllers, in an operator's session, through a communication
    /// server.
    /// </summary>
    public interface ICommunicationServiceAdapterFactory
    {
        /// <summary>
        /// Through the communication server that runs the communication now.
        /// </summary>
        ICommunicationServiceAdapter Create(Guid sessionToken);

        /// <summary>
        /// Through the communication server of the network's controllers.
        /// </summary>
        ICommunicationServiceAdapter CreateForNetwork(int networkId, Guid sessionToken);

        /// <summary>
        /// Through the given communication server.
        /// </summary>
        ICommunicationServiceAdapter CreateForServer(CommunicationServer server, Guid sessionToken);
    }
}

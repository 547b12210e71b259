using System;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Communication.MC16.Commands;

namespace Dratara.Infrastructure.Communication.MC16
{
    /// <summary>
    /// Runs commands on the communication service of a communication server.
    /// </summary>
    public interface IMC16CommunicationService
    {
        /// <summary>
        /// Sends the command, in the operator session, to the server's communication service and
        /// returns the service's reply.
        /// </summary>
        string Execute(CommunicationServer server, Guid sessionToken, CommunicationCommand command);
    }
}

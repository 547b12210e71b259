using System;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Communication.MC16.Commands;

namespace Dratara.Infrastructure.Communication.MC16
{
    /// <summary>
    /// A request is the operator's session token on its first line, then the command's lines.
    /// </summary>
    public class MC16CommunicationService : IMC16CommunicationService
    {
        private readonly IMC16CommunicationChannel _channel;

        public MC16CommunicationService(IMC16CommunicationChannel channel)
        {
            _channel = channel;
        }

        public string Execute(CommunicationServer server, Guid sessionToken, CommunicationCommand command)
        {
            return _channel.Send(server.ServiceAddress, server.ServicePort, sessionToken.ToString("D") + "\n" + command);
        }
    }
}

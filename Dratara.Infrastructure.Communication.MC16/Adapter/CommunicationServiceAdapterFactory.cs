/*
 * Builds CommunicationServiceAdapter instances that share the service and command and result
 * factories given at construction and differ only in server and session token. The server comes
 * from the channel manager, as the active server or a network's server, or the caller passes it
 * in.
 */
using System;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Infrastructure.Communication.MC16.Common;

namespace Dratara.Infrastructure.Communication.MC16.Adapter
{
    public class CommunicationServiceAdapterFactory : ICommunicationServiceAdapterFactory
    {
        private readonly ICommunicationServiceChannelManger _channelManager;
        private readonly IMC16CommunicationService _communicationService;
        private readonly ICommunicationCommandsFactory _commandsFactory;
        private readonly ICommunicationCommandsResultFactory _resultFactory;

        public CommunicationServiceAdapterFactory(ICommunicationServiceChannelManger channelManager, IMC16CommunicationService communicationService,
            ICommunicationCommandsFactory commandsFactory, ICommunicationCommandsResultFactory resultFactory)
        {
            _channelManager = channelManager;
            _communicationService = communicationService;
            _commandsFactory = commandsFactory;
            _resultFactory = resultFactory;
        }

        public ICommunicationServiceAdapter Create(Guid sessionToken)
        {
            // The active server is read on each call, so adapters made at different times can
            // point at different servers. An adapter already made keeps the server it got.
            return new CommunicationServiceAdapter(_channelManager.GetActiveServer(), sessionToken, _communicationService, _commandsFactory, _resultFactory);
        }

        public ICommunicationServiceAdapter CreateForNetwork(int networkId, Guid sessionToken)
        {
            // The network's server is looked up by id on each call.
            return new CommunicationServiceAdapter(_channelManager.GetNetworkServer(networkId), sessionToken, _communicationService, _commandsFactory,
                _resultFactory);
        }

        public ICommunicationServiceAdapter CreateForServer(CommunicationServer server, Guid sessionToken)
        {
            return new CommunicationServiceAdapter(server, sessionToken, _communicationService, _commandsFactory, _resultFactory);
        }
    }
}

/*
 * Registers the MC16 communication stack with Unity, all as container singletons. The channel,
 * service, command and result factories, channel manager, adapter factory and event-log observer
 * process therefore each exist once per container.
 */
using Microsoft.Practices.Unity;
using Dratara.Infrastructure.Communication.MC16;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Infrastructure.Communication.MC16.Common;
using Dratara.Infrastructure.Communication.MC16.Processes.EventLog;

namespace Dratara.Racs.Application
{
    public class MC16CommunicationExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            // The address and port are read once, when the extension initializes, and are captured
            // by the factory lambda below.
            string interfaceAddress = CommunicationChannelConfiguration.Current.CommunicationServerLocalInterfaceAddress;
            int port = CommunicationChannelConfiguration.Current.CommunicationPort;

            // Because of the singleton lifetime, the factory runs only on the first resolve. It
            // ignores the container argument and builds the channel from the captured values.
            Container.RegisterType<IMC16CommunicationChannel, MC16CommunicationChannel>(new ContainerControlledLifetimeManager(), new InjectionFactory((c) =>
            {
                IMC16CommunicationChannel commChannel = new MC16CommunicationChannel(interfaceAddress, port);
                return commChannel;
            }));

            Container.RegisterType<IMC16CommunicationService, MC16CommunicationService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ICommunicationCommandsFactory, CommunicationCommandsFactory>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ICommunicationCommandsResultFactory, CommunicationCommandsResultFactory>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ICommunicationServiceChannelManger, CommunicationServiceChannelManager>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ICommunicationServiceAdapterFactory,CommunicationServiceAdapterFactory>(new ContainerControlledLifetimeManager());

            // The event-log observer process is also a container singleton, so every resolve
            // returns the same object.
            Container.RegisterType<IEventLogObserverProcess, EventLogObserverProcess>(new ContainerControlledLifetimeManager());
        }
    }
}

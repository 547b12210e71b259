/*
 * Registers the communication layer and the access-control services with the Unity container when
 * this extension is added to it. Three core types are transient, so each resolve builds a new
 * object. The MC16 channel, service, command and result factories, channel manager, adapter
 * factory and every access service are singletons held by the container. The channel is built by a
 * factory delegate from the current channel configuration, so that configuration must be readable
 * by the time the channel is first resolved.
 */
using Microsoft.Practices.Unity;
using Dratara.Infrastructure.Communication.MC16;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Infrastructure.Communication.MC16.Common;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class ApiServicesExtension : UnityContainerExtension
    {
        protected override void Initialize()
        {
            // With no lifetime manager, Unity creates a new Communication, and likewise a new
            // instance of each of the next two types, on every resolve.
            Container.RegisterType<ICommunication, Communication>();
            Container.RegisterType<IDatabase, Database>();
            Container.RegisterType<IDatabaseConnection, DatabaseConnection>();

            // The communication servers' client that Communication commands controllers through,
            // registered as the program registers it.
            Container.RegisterType<IMC16CommunicationChannel, MC16CommunicationChannel>(new ContainerControlledLifetimeManager(), new InjectionFactory(c =>
                new MC16CommunicationChannel(CommunicationChannelConfiguration.Current.CommunicationServerLocalInterfaceAddress,
                    CommunicationChannelConfiguration.Current.CommunicationPort)));
            // ContainerControlledLifetimeManager keeps the first instance built for the life of
            // the container, so every later resolve here and below returns that same object, and
            // any state it keeps is shared by all its consumers.
            Container.RegisterType<IMC16CommunicationService, MC16CommunicationService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ICommunicationCommandsFactory, CommunicationCommandsFactory>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ICommunicationCommandsResultFactory, CommunicationCommandsResultFactory>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ICommunicationServiceChannelManger, CommunicationServiceChannelManager>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ICommunicationServiceAdapterFactory, CommunicationServiceAdapterFactory>(new ContainerControlledLifetimeManager());

            // A transient dependency injected into one of these singletons is captured once, when
            // the singleton is first built, and is not renewed afterwards.
            Container.RegisterType<IAccessControllers, AccessControllers>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IAccessCredentials, AccessCredentials>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IAccessDoors, AccessDoors>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IAccessPoints, AccessPoints>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IAccessRightses, AccessRightses>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IAccessUserAssets, AccessUserAssets>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IAccessUserGroups, AccessUserGroups>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IAccessUserPersons, AccessUserPersons>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IAccessUserVisitors, AccessUserVisitors>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IAccessZones, AccessZones>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ICalendars, Calendars>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ICredentialDataInputs, CredentialDataInputs>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ISchedules, Schedules>(new ContainerControlledLifetimeManager());
        }
    }
}

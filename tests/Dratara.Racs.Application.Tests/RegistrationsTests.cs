/*
 * Builds a Unity container the way the application registers its extensions and services, pointed
 * at a migrated test database that the class shares through its fixture. One test resolves every
 * registration from the program's own namespaces and lists each one that fails or yields null. It
 * then uses the container for a power supply query and a licence check. The other test stores an
 * access point, a person, a camera and a video link. It shows that the remote authorization mapper
 * sees them only after its cache is reloaded.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Application.Process;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;
using Dratara.Racs.Application.Views.StandardView.Common;
using Xunit;

namespace Dratara.Racs.Application.Tests
{
    public class RegistrationsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public RegistrationsTests(MigratedDatabase database)
        {
            _database = database;
        }

        /// <summary>
        /// The container as the application object builds it: its extensions, then the server
        /// proxy, the context factory, operator and organization services as it registers them.
        /// The configuration is the test database's.
        /// </summary>
        private IUnityContainer CreateContainer()
        {
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<MC16CommunicationExtension>();
            container.AddNewExtension<ConfigurationManagerExtension>();
            container.AddNewExtension<ExportAndImportExtension>();
            // The configuration is registered before the three Resolve calls below. Those calls
            // build services at registration time, so the extensions and this configuration must
            // already be in place.
            container.RegisterInstance<IConfigurationManager>(_database.ConfigurationManager);
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            // Resolves the Racs-specific services once and registers the resulting instances under
            // the general interfaces that other registrations depend on.
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            container.RegisterInstance<IOrganizationProxyService>(container.Resolve<IRacsOrganizationsService>());
            return container;
        }

        [Fact]
        public void Every_registration_of_the_extensions_resolves_against_the_database()
        {
            var container = CreateContainer();
            // Reads the private _container field to reach the inner container's Registrations
            // list, keeping only types whose namespace starts with Dratara.
            var registrations = ((global::Unity.IUnityContainer)typeof(UnityContainer)
                    .GetField("_container", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(container))
                .Registrations.Where(r => r.RegisteredType.Namespace.StartsWith("Dratara")).ToList();
            // A floor on the count guards against the filter or the reflection yielding too few
            // registrations to test.
            Assert.True(registrations.Count > 250);

            var failed = registrations.Select(r =>
                {
                    try
                    {
                        // Each registration is resolved by its type and name. A null result or an
                        // exception becomes a message, and a success becomes null and is filtered
                        // out.
                        return container.Resolve(r.RegisteredType, r.Name) == null ? r.RegisteredType + " " + r.Name + ": null" : null;
                    }
                    catch (Exception exception)
                    {
                        return r.RegisteredType + " " + r.Name + ": " + exception.GetBaseException().Message;
                    }
                })
                .Where(message => message != null).ToList();
            // The failure message joins every collected problem, one per line, so one run reports
            // all broken registrations.
            Assert.True(failed.Count == 0, string.Join(Environment.NewLine, failed));
            Assert.Empty(container.Resolve<IServerProxy>().GetService<IPowerSupplysService>().GetPowerSupplyInputs(1));

            // The application controller reads the licence state through what the extensions register.
            var services = new ServiceContainer();
            services.AddService<IServerProxy>(container.Resolve<IServerProxy>());
            Assert.True(new FullApplicationController(services).CheckLicense());
        }

        [Fact]
        public void A_remote_authorization_request_is_shown_with_the_names_and_video_link_the_reloaded_cache_holds()
        {
            var container = CreateContainer();
            // no licence: the objects are stored past the services' licence limits
            var point = new AccessPoint { Name = "Gate", AccessController = new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } } };
            var person = new AccessUserPerson { Name = "Anna" };
            var camera = new CctvDevice { Name = "Camera" };
            using (var context = _database.ContextFactory.Create())
            {
                // The first save assigns the IDs that the video link below refers to, so the link
                // is added in a second save.
                context.AddRange(point, person, camera);
                context.SaveChanges();
                // Links the camera to the access point by the point's system object code and ID,
                // which is what makes the preview flag true below.
                context.Add(new VideoLink { Name = "Gate camera", DeviceID = camera.ID, ObjectType = (short)RacsSystemObjectCodes.AccessPoint, ObjectID = point.ID });
                context.SaveChanges();
            }
            var pointId = point.ID;
            var personId = person.ID;
            var request = new RemoteAuthorizationRequest { LocationID = pointId, UserID = personId, UserType = AccessUserType.Person, Timestamp = DateTime.Now };
            var mapper = container.Resolve<IRemoteAuthorizationViewDataMapper>();

            // Before the cache is reloaded, the mapper does not find the person and gives an empty
            // user name.
            Assert.Equal("", mapper.Map(request).UserName);

            container.Resolve<IRemoteAuthorizationViewDataCache>().ReloadData();
            var shown = mapper.Map(request);
            // The user name is the person's ID in brackets followed by the name, e.g. "[5] Anna"
            // for ID 5.
            Assert.Equal("[" + personId + "] Anna", shown.UserName);
            Assert.True(shown.VideoPreviewExist);
        }
    }
}

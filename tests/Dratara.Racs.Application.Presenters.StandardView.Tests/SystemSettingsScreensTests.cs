/*
 * Runs the duplicated PIN list through the same service wiring the application uses. A Unity
 * container gets interception plus the data, repository, service, authorization, licensing and
 * configuration extensions, and is pointed at the fixture's configuration. The resolved server
 * proxy and a view loader then go into a ServiceContainer, which is what the presenter receives.
 * The test stores factor types, an owner, two credentials and four factors, opens the list from
 * the system settings presenter, reads its rows, closes it and checks which factors were listed.
 */
using System.Linq;
using DevExpress.XtraEditors;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The system settings editor's list of duplicated PIN factors as the program joins it: the presenters, 059's
    /// view through the program's loader, the data services of the application's container on a migrated database.
    /// </summary>
    public class SystemSettingsScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// An empty subclass with no overrides, so it acts exactly as the base loader; an instance
        /// of it is the presenter's IViewLoader service.
        /// </summary>
        private class TestViewLoader : Dratara.Racs.Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
        }

        private readonly MigratedDatabase _database;
        /// <summary>
        /// Filled once in the constructor and passed to the presenter in the test; it holds only
        /// the server proxy and the view loader.
        /// </summary>
        private readonly ServiceContainer _services = new ServiceContainer();
        private readonly IAccessCredentialProxyService _credentials;

        public SystemSettingsScreensTests(MigratedDatabase database)
        {
            _database = database;
            IUnityContainer container = new UnityContainer();
            // Every extension has to be added before the Resolve calls below, since those calls
            // resolve types that the extensions register.
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<ConfigurationManagerExtension>();
            // It is registered after the configuration extension, so under Unity's rule that the
            // last registration wins, this fixture instance is the one that resolves.
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            // With a container-controlled lifetime there is one proxy per container, so the
            // Resolve below and any later resolution share the same proxy.
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            // Resolves the RACS factory now and registers that same object under the general
            // interface, so both interfaces give one instance.
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            var serverProxy = container.Resolve<IServerProxy>();
            _services.AddService<IServerProxy>(serverProxy);
            _services.AddService<IViewLoader>(new TestViewLoader());
            // Taken from the same proxy the presenter uses, so the factors are inserted by the
            // code path the screen later reads from.
            _credentials = serverProxy.GetService<IAccessCredentialProxyService>();
        }

        [Fact]
        public void The_duplicated_pin_list_shows_the_pin_factors_another_credential_shares_with_their_owners()
        {
            // The card type lets a card factor hold the same value as a PIN. Only factors of the
            // Pin type should then count as duplicates.
            var pin = new CredentialAuthenticationFactorType { Name = "PIN", Type = (short)FactorFormatTypes.Pin };
            var card = new CredentialAuthenticationFactorType { Name = "Card", Type = (short)FactorFormatTypes.CardNumber };
            var owner = new AccessUserPerson { Name = "John Smith" };
            // Saved first so that the owner's GlobalID and the types' IDs exist when the
            // credentials and factors reference them.
            _database.Save(pin, card, owner);
            var first = new AccessCredential { Name = "John's", AccessUserGlobalID = owner.GlobalID };
            // No owner is set, so this credential's row should show a null owner.
            var second = new AccessCredential { Name = "Spare" };
            _database.Save(first, second);
            // Trace: PIN 1 and PIN 2 share 1234 on different credentials, so both should be
            // listed. PIN 3's 9999 matches only Card 1, which is of another type, so neither of
            // those is listed.
            _credentials.InsertAuthenticationFactor(first.ID, new CredentialAuthenticationFactor { Name = "PIN 1", FactorTypeID = pin.ID, Value = "1234" }, false);
            _credentials.InsertAuthenticationFactor(second.ID, new CredentialAuthenticationFactor { Name = "PIN 2", FactorTypeID = pin.ID, Value = "1234" }, false);
            _credentials.InsertAuthenticationFactor(second.ID, new CredentialAuthenticationFactor { Name = "PIN 3", FactorTypeID = pin.ID, Value = "9999" }, false);
            _credentials.InsertAuthenticationFactor(first.ID, new CredentialAuthenticationFactor { Name = "Card 1", FactorTypeID = card.ID, Value = "9999" }, false);

            NonUniquePinFactorListView.Row[] rows = null;
            // The rows are copied inside the callback while the dialog is open. Clicking Close
            // ends the dialog so that RunDialog can return.
            Assert.True(ScreensHost.RunDialog(() => new RacsSystemSettingsEditViewPresenter(_services, null).OnShowDuplicatedPinFactorsList(), dialog =>
            {
                // Sorting by factor name fixes the order, so the assertions below can compare
                // whole sequences.
                rows = ScreensHost.Find<NonUniquePinFactorListView>(dialog).Rows.OrderBy(r => r.FactorName).ToArray();
                ScreensHost.Find<SimpleButton>(dialog, "btnClose").PerformClick();
            }));

            Assert.Equal(new[] { "PIN 1", "PIN 2" }, rows.Select(r => r.FactorName));
            Assert.Equal(new[] { "John's", "Spare" }, rows.Select(r => r.CredentialName));
            // The owner of the first credential comes through the GlobalID link; the second
            // credential has none, which gives null.
            Assert.Equal(new[] { "John Smith", null }, rows.Select(r => r.Owner));
        }
    }
}

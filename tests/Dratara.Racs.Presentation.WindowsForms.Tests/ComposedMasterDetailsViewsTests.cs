/*
 * Opens two master-details screens through their presenters on a migrated database. The
 * constructor wires a Unity container with the data context, repositories, data services,
 * licensing and authorization extensions, and resolves a server proxy from it. The server proxy
 * goes into the services container together with an empty subclass of the program's view loader
 * base and the presenter manager. Each test stores rows through the database's context factory,
 * shows its presenter as a document, finds grid and text controls by name in the composed view,
 * and closes the form.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The master-details views composed in code, opened by their screens' presenters through the program's view loader
    /// base, with the application's data services on a migrated database.
    /// </summary>
    public class ComposedMasterDetailsViewsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Adds nothing to the base loader; it only supplies an instance of it for the tests.
        /// </summary>
        private class TestViewLoader : Common.RacsBaseViewLoader
        {
        }

        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets its own services
        /// container and Unity container.
        /// </summary>
        private readonly ServiceContainer _services = new ServiceContainer();
        private readonly MigratedDatabase _database;

        public ComposedMasterDetailsViewsTests(MigratedDatabase database)
        {
            _database = database;
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            // Registered with a container-controlled lifetime, so every resolve returns the same
            // server proxy.
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            // The Racs factory and operators service are resolved first, then registered under
            // their base interfaces so services asking for those interfaces get them.
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            _services.AddService<IServerProxy>(container.Resolve<IServerProxy>());
            _services.AddService<IViewLoader>(new TestViewLoader());
            _services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(_services, null));
        }

        [Fact]
        public void The_door_groups_document_lists_the_controllers_groups_above_the_focused_groups_details()
        {
            var controller = new AccessController { Name = "Atrium", Network = new Network { Name = "Atrium LAN" } };
            using (var context = _database.ContextFactory.Create())
            {
                // The controller is saved first so its generated ID exists for the groups'
                // AccessControllerID; its network is saved with it.
                context.Add(controller);
                context.SaveChanges();
                context.AddRange(new AccessDoorGroup { Name = "Upper floors", AccessControllerID = controller.ID },
                    new AccessDoorGroup { Name = "Lower floors", AccessControllerID = controller.ID });
                context.SaveChanges();
            }

            var presenter = new AccessDoorGroupMasterDetailsViewPresenter(_services, null);
            // The Id parameter restricts the document to this controller's groups.
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = controller.ID });

            var view = Assert.IsType<AccessDoorGroupMasterDetailsView>(presenter.View);
            // Rows are counted over every DataGridView inside controls named gridControl in the
            // list view.
            var rows = ((Control)view.ListView).Controls.Find("gridControl", true).SelectMany(g => g.Controls.OfType<DataGridView>()).Sum(t => t.Rows.Count);
            Assert.Equal(2, rows);
            var name = ((Control)view.DetailsView).Controls.Find("txtGroupName", true).OfType<TextEdit>().Single().Text;
            Assert.Contains(name, new[] { "Upper floors", "Lower floors" });
            // The plain details view must be the current tab's details view.
            Assert.Same(view.DetailsView, view.CurrentTabDetailsView);
            // Closing the form removes the document window before the next test.
            view.FindForm().Close();
        }

        [Fact]
        public void The_custom_field_definitions_document_lists_the_stored_definitions()
        {
            using (var context = _database.ContextFactory.Create())
            {
                context.AddRange(new CustomFieldDefinition { Name = "Badge colour", ScreenLabel = "Colour" },
                    new CustomFieldDefinition { Name = "Car plate", ScreenLabel = "Plate" });
                context.SaveChanges();
            }

            var presenter = new CustomFieldDefinitionMasterDetailsViewPresenter(_services, null);
            // The All parameter lists every stored definition, with no filter by ID.
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });

            var view = Assert.IsType<CustomFieldDefinitionMasterDetailsView>(presenter.View);
            var grid = ((Control)view.ListView).Controls.Find("gridControl", true).SelectMany(g => g.Controls.OfType<DataGridView>()).Single();
            // Every cell's formatted text is collected, so the names are found whatever column
            // they are in.
            var texts = grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => c.FormattedValue as string).ToList();
            Assert.Equal(2, grid.Rows.Count);
            Assert.Contains("Badge colour", texts);
            Assert.Contains("Car plate", texts);
            // Closing the form removes the document window before the next test.
            view.FindForm().Close();
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.Unity;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.VirtualController.Core;
using Dratara.Infrastructure.VirtualController.WebService;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The virtual controllers' document and add dialog as the tree opens them: by their interfaces through the presenter
    /// manager, on the views the program's loader finds, the application's data services and a migrated database.
    /// </summary>
    public class VirtualControllersDialogsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public VirtualControllersDialogsTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void A_communication_servers_virtual_controllers_document_lists_only_its_controllers()
        {
            var services = ScreensHost.CreateServices(_database);
            var own = new CommunicationServer { Name = "VC own server", ServiceAddress = "127.0.0.1", IsActive = true };
            var other = new CommunicationServer { Name = "VC other server", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(own, other);
            var server = new VirtualControllerServer { Name = "VC server", Address = "127.0.0.1", CommunicationServerID = own.ID };
            _database.Save(server);
            _database.Save(new VirtualController { Name = "Galaxy panel", Address = "127.0.0.1", VirtualControllerServerID = server.ID, CommunicationServerID = own.ID },
                new VirtualController { Name = "Elsewhere", Address = "127.0.0.1", VirtualControllerServerID = server.ID, CommunicationServerID = other.ID });

            var presenter = services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IVirtualControllerMasterDetailsViewPresenter>("CommunicationServerID " + own.ID);
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ForMaster, Id = own.ID });
            var view = (Control)presenter.View;
            try
            {
                ScreensHost.Pump();
                Assert.Equal(new[] { "Galaxy panel" }, ScreensHost.Column(view, "Name"));
            }
            finally
            {
                view.FindForm()?.Close();
            }
        }

        [Fact]
        public void The_add_dialog_asks_the_servers_service_and_with_none_answering_stores_no_controller()
        {
            var services = ScreensHost.CreateServices(_database);
            var proxy = services.GetService<IServerProxy>();
            proxy.GetService<IUnityContainer>().RegisterType<IVirtualControllerServiceAdapterFactory, RemoteVirtualControllerServiceAdapterFactory>();
            var server = new VirtualControllerServer { Name = "Unreachable VC server", Address = "127.0.0.1", Port = 1 };
            _database.Save(server);

            var add = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IVirtualControllerAddViewPresenter>();
            object result = null;
            Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => result = r, new AddViewParameters { Id = server.ID }), dialog =>
            {
                Assert.False(ScreensHost.Find<LookUpEdit>(dialog, "lueVirtualController").Enabled);
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                Assert.True(dialog.Visible);
                dialog.Close();
            }));
            Assert.Equal(AddViewDialogResult.Canceled, result);
            Assert.Empty(proxy.GetService<IVirtualControllerProxyService>().GetByVirtualControllerServerId(server.ID));
        }

        [Fact]
        public void The_add_dialog_stores_an_offered_esser_controller_as_a_fire_protection_system()
        {
            var services = ScreensHost.CreateServices(_database);
            var proxy = services.GetService<IServerProxy>();
            proxy.GetService<IUnityContainer>().RegisterInstance<IVirtualControllerServiceAdapterFactory>(new OfferingService());
            var server = new VirtualControllerServer { Name = "Fire VC server", Address = "127.0.0.1", Port = 1 };
            _database.Save(server);

            var add = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IVirtualControllerAddViewPresenter>();
            Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => { }, new AddViewParameters { Id = server.ID }), dialog =>
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick()));
            var stored = proxy.GetService<IVirtualControllerProxyService>().GetByVirtualControllerServerId(server.ID).Single();
            Assert.Equal(new object[] { "Esser", true, false }, new object[] { stored.Name, stored.IsFireProtectionSystem, stored.IsAlarmSystem });
        }

        /// <summary>A virtual controller service that offers an Esser fire protection controller.</summary>
        private class OfferingService : IVirtualControllerServiceAdapterFactory, IVirtualControllerServiceAdapter
        {
            public IVirtualControllerServiceAdapter Create() => this;

            public IList<VirtualControllerData> GetVirtualControllers(VirtualControllerServiceInfo serviceInfo) =>
                new[] { new VirtualControllerData { Name = "Esser", Type = VirtualControllerTypes.FPS_ESSER_VIRTUAL_CONTROLLER } };

            public void StopController(VirtualControllerServiceInfo serviceInfo, int controllerType)
            {
            }
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.Unity;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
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
    }
}

/*
 * Sets up the same role grant for a virtual controller's device. A communication server, a virtual
 * controller server on it, an FPS_SCHRACK virtual controller and a device on that controller are
 * saved. A role gets grant 4 on 2100, and operator finn logs in and opens the RacsNet device
 * document through OpenAll. With the first row focused, the details toolbar must offer Edit and
 * must not offer Delete.
 */
using DevExpress.XtraBars;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    public partial class OperatorPermissionsTests
    {
        [Fact]
        public void The_racsnet_devices_documents_details_offer_edit_to_an_operator_whose_role_may_edit_virtual_controllers()
        {
            var server = new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Server" };
            _database.Save(server);
            var controllers = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Controllers", CommunicationServerID = server.ID };
            _database.Save(controllers);
            var controller = new VirtualController { Name = "Panel", Type = VirtualControllerTypes.FPS_SCHRACK_VIRTUAL_CONTROLLER, VirtualControllerServerID = controllers.ID };
            _database.Save(controller);
            // The device hangs on VirtualControllerID, where the hardware test's device uses
            // AccessControllerID.
            _database.Save(new Device { Name = "Reader", VirtualControllerID = controller.ID });
            LogIn("Admin", "Admin");
            var roles = ServerProxy.GetService<IRoleProxyService>();
            int fitters = roles.Insert(new Role { Name = "Fitters" });
            // the device commands (1054) ask the role's grant on virtual controllers (2100)
            roles.Grant(fitters, 2100, 4);
            // The operator is added after the grant here, unlike the other test; either way the
            // grant is in place before the operator logs in.
            AddOperator("finn", fitters);

            LogIn("finn", "pw");
            var (list, _) = OpenAll<IRacsNetDeviceMasterDetailsViewPresenter>();
            Grid(list).FocusedRowHandle = 0;
            ScreensHost.Pump();
            // The toolbar is looked up across the whole form rather than within the details view.
            var details = ScreensHost.Find<DetailControlToolbar>(list.FindForm());
            list.FindForm().Close();

            Assert.True(details.btnEdit.Enabled && details.btnEdit.Visibility == BarItemVisibility.Always);
            // Delete counts as offered only when it is both enabled and always visible, so either
            // being false passes.
            Assert.False(details.btnDelete.Enabled && details.btnDelete.Visibility == BarItemVisibility.Always);
            Assert.Empty(_loader.Errors);
        }
    }
}

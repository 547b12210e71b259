using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    public partial class OperatorPermissionsTests
    {
        [Fact]
        public void A_controllers_devices_document_offers_in_its_details_the_edit_the_role_grants_on_devices_and_not_the_delete()
        {
            var controller = new AccessController { Name = "Hall", Network = new Network { Name = "LAN" } };
            _database.Save(controller);
            foreach (var address in new[] { 1, 2 })
            {
                var reader = new Device { Name = "Reader " + address, AccessControllerID = controller.ID, InternalAddress = address };
                _database.Save(reader);
                _database.Save(new DeviceObject { DeviceID = reader.ID, ObjectKind = DeviceObject.ObjectKinds.ControllerInputDevice, ObjectName = "IN1" });
            }
            LogIn("Admin", "Admin");
            var roles = ServerProxy.GetService<IRoleProxyService>();
            int fitters = roles.Insert(new Role { Name = "Fitters" });
            AddOperator("fay", fitters);
            // the device commands (1054) ask the role's grant on virtual controllers (2100)
            roles.Grant(fitters, 2100, 4);

            LogIn("fay", "pw");
            // as the controller's devices folder in the tree opens it
            var document = (DeviceMasterDetailsViewPresenter)Presenters.CreatePresenterInstance<IDeviceMasterDetailsViewPresenter>(controller.ID + "_Devices");
            document.ShowView(ShowMode.SingleInstance, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = controller.ID });
            ScreensHost.Pump();
            var list = (Control)document.ListPresenter.View;
            // the operator clicks the second device (the details ask the document's last activated pane, its objects tab, for the command)
            Grid(list).FocusedRowHandle = 1;
            ScreensHost.Pump();
            var toolbar = ScreensHost.Find<DetailControlToolbar>((Control)document.DetailsPresenter.View);
            var (edit, delete) = (toolbar.btnEdit.Enabled && toolbar.btnEdit.Visibility == BarItemVisibility.Always, toolbar.btnDelete.Enabled);
            list.FindForm().Close();

            Assert.Equal((true, false), (edit, delete));
            Assert.Empty(_loader.Errors);
        }
    }
}

/*
 * Checks that the device document opened for a hardware controller offers Edit in its details
 * toolbar and not Delete when the operator's role holds only grant 4 on virtual controllers. Admin
 * logs in to create the role and operator. The operator then logs in before the document is
 * created, so its commands are weighed under that operator's permissions.
 */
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
            _database.Save(new Device { Name = "Reader", AccessControllerID = controller.ID, InternalAddress = 1 });
            LogIn("Admin", "Admin");
            var roles = ServerProxy.GetService<IRoleProxyService>();
            // Insert returns the new role's ID, which both AddOperator and Grant take.
            int fitters = roles.Insert(new Role { Name = "Fitters" });
            AddOperator("fay", fitters);
            // the device commands (1054) ask the role's grant on virtual controllers (2100)
            roles.Grant(fitters, 2100, 4);

            // Logging in after the grant makes the document below run under fay's permissions.
            LogIn("fay", "pw");
            // as the controller's devices folder in the tree opens it
            var document = (DeviceMasterDetailsViewPresenter)Presenters.CreatePresenterInstance<IDeviceMasterDetailsViewPresenter>(controller.ID + "_Devices");
            document.ShowView(ShowMode.SingleInstance, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = controller.ID });
            ScreensHost.Pump();
            // (its device is focused as it opens; the details' Edit and Delete are the list's)
            var list = (Control)document.ListPresenter.View;
            var toolbar = ScreensHost.Find<DetailControlToolbar>((Control)document.DetailsPresenter.View);
            // Edit counts only when it is enabled and always visible; Delete counts when it is
            // enabled.
            var (edit, delete) = (toolbar.btnEdit.Enabled && toolbar.btnEdit.Visibility == BarItemVisibility.Always, toolbar.btnDelete.Enabled);
            list.FindForm().Close();

            // Compares both flags at once, so a failure shows both.
            Assert.Equal((true, false), (edit, delete));
            Assert.Empty(_loader.Errors);
        }
    }
}

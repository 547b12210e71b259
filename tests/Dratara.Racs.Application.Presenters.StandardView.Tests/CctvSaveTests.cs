/*
 * Saves a CCTV device with a user, password and additional parameters straight into the migrated
 * database. It then opens that device's edit dialog through its presenter, renames it and clicks
 * OK. Finally it reads the device back through the server proxy's CCTV device service. The
 * assertion checks that the callback reported success and that the fields the dialog never touched
 * come back unchanged beside the new name.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>What the CCTV dialogs' OK stores.</summary>
    public class CctvSaveTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public CctvSaveTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void ADeviceEditedInItsDialogKeepsItsLoginAndAdditionalParameters()
        {
            var services = ScreensHost.CreateServices(_database);
            var device = new CctvDevice { Name = "Gate camera", Provider = "Driver not installed", Address = "10.0.0.7", Port = 80,
                User = "viewer", Password = "secret", AdditionalParameters = "profile=1" };
            // The device must be saved first so that device.ID is set, because both the presenter
            // and EditViewParameters are given that ID.
            _database.Save(device);

            var edit = new CctvDeviceEditViewPresenter(services, device.ID.ToString());
            object result = null;
            // RunDialog calls the first delegate to open the dialog and passes the opened form to
            // the second delegate; its result must be true. result stays null unless the presenter
            // calls the callback.
            Assert.True(ScreensHost.RunDialog(() => edit.ShowDialog(r => result = r, new EditViewParameters { Id = device.ID }), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Yard camera";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            Assert.Equal(EditViewDialogResult.Success, result);
            var stored = services.GetService<IServerProxy>().GetService<ICctvDeviceProxyService>().GetById(device.ID);
            Assert.Equal(new[] { "Yard camera", "viewer", "secret", "profile=1" }, new[] { stored.Name, stored.User, stored.Password, stored.AdditionalParameters });
        }
    }
}

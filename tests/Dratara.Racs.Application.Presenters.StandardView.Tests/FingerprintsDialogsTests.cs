/*
 * Checks that the fingerprint device add dialog stores the new device under the communication
 * server whose ID it is given. The presenter manager creates the dialog. The test fills the real
 * dialog's Name box and presses OK, then reads the result passed to the callback and the devices
 * listed for that server.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The fingerprint device dialogs, opened by the presenter manager as the tree's nodes open them.</summary>
    public class FingerprintsDialogsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public FingerprintsDialogsTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void ADeviceAddedToACommunicationServerIsStoredUnderIt()
        {
            var services = ScreensHost.CreateServices(_database);
            var server = new CommunicationServer { Name = "Fingerprints server" };
            _database.Save(server);

            var add = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IFingerprintDeviceAddViewPresenter>();
            object result = null;
            // The first delegate opens the dialog, and the second fills it and clicks OK. The
            // callback carries the dialog's result out of ShowDialog.
            Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => result = r, new AddViewParameters { Id = server.ID }), dialog =>
            {
                ScreensHost.Find<TextBox>(dialog, "Name").Text = "Entrance reader";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            Assert.Equal(AddViewDialogResult.Success, result);
            // Single fails unless exactly one device is stored under the newly saved server.
            var stored = services.GetService<IServerProxy>().GetService<IFingerprintDeviceProxyService>().GetByCommunicationServerId(server.ID).Single();
            Assert.Equal("Entrance reader", stored.Name);
        }
    }
}

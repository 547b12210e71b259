using System.Linq;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The dialogs that give a network one of its controllers' inputs and edit it, opened through the presenter manager
    /// as the network's inputs list opens them.
    /// </summary>
    public class NetworkInputsDialogsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public NetworkInputsDialogsTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void ANetworkInputAddedThroughItsDialogIsStoredWithItsFunctionAndAuthentication()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Site controller", Network = new Network { Name = "Site LAN" } };
            _database.Save(controller);
            var input = new Input { Name = "Alarm button", AccessControllerID = controller.ID, KeypadShortcut = 0 };
            _database.Save(input, new Function { Code = 9401, CodeAndName = "9401 Lock down", DisplayName = "Lock down" });
            object result = null;

            Assert.True(ScreensHost.RunDialog(() => services.GetService<IViewPresenterManager>().CreatePresenterInstance<INetworkInputAddViewPresenter>()
                .ShowDialog(r => result = r, new AddViewParameters { Id = controller.Network.ID }), dialog =>
            {
                ScreensHost.Find<LookUpEdit>(dialog, "lueInput").EditValue = input.ID;
                ScreensHost.Find<LookUpEdit>(dialog, "lueFunction").EditValue = 9401;
                ScreensHost.Find<CheckEdit>(dialog, "checkAuthenticationRequired").Checked = true;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            Assert.Equal(AddViewDialogResult.Success, result);
            var stored = services.GetService<IServerProxy>().GetService<INetworkProxyService>().GetNetworkInputs(controller.Network.ID).Single();
            Assert.Equal(new[] { input.ID, 9401 }, new[] { stored.InputID, stored.FunctionCode });
            Assert.True(stored.AuthenticationRequired);

            int? shown = null;
            Assert.True(ScreensHost.RunDialog(() => services.GetService<IViewPresenterManager>().CreatePresenterInstance<INetworkInputEditViewPresenter>(stored.ID.ToString())
                .ShowDialog(r => result = r, new EditViewParameters { Id = stored.ID }), dialog =>
            {
                shown = ScreensHost.Find<Presentation.WindowsForms.Views.NetworkInputEditView>(dialog).InputID;
                dialog.Close();
            }));
            Assert.Equal(input.ID, shown);
        }
    }
}

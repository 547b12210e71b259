using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The dialog that gives a network one of its controllers' inputs, opened by the networks document's inputs tab.</summary>
    public class NetworkInputsDialogsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public NetworkInputsDialogsTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void ANetworkInputAddedFromTheNetworksInputsTabIsStoredWithItsFunctionAndAuthentication()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Site controller", Network = new Network { Name = "Site LAN" } };
            _database.Save(controller);
            var input = new Input { Name = "Alarm button", AccessControllerID = controller.ID, KeypadShortcut = 0 };
            _database.Save(input, new Function { Code = 9401, CodeAndName = "9401 Lock down", DisplayName = "Lock down" });
            var document = new NetworkMasterDetailsViewPresenter(services, null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = controller.Network.ID });
            ScreensHost.Pump();
            var inputsTab = ScreensHost.Find<WinFormsViews.NetworkInputListView>((Control)document.View);

            Assert.True(ScreensHost.RunDialog(() => ((IListViewEvents)inputsTab.EventsHandler).OnAddCommand(), dialog =>
            {
                ScreensHost.Find<LookUpEdit>(dialog, "lueInput").EditValue = input.ID;
                ScreensHost.Find<LookUpEdit>(dialog, "lueFunction").EditValue = 9401;
                ScreensHost.Find<CheckEdit>(dialog, "checkAuthenticationRequired").Checked = true;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            ScreensHost.Pump();

            var stored = services.GetService<IServerProxy>().GetService<INetworkProxyService>().GetNetworkInputs(controller.Network.ID).Single();
            Assert.Equal(new[] { input.ID, 9401 }, new[] { stored.InputID, stored.FunctionCode });
            Assert.True(stored.AuthenticationRequired);
            Assert.Equal(new[] { input.ID.ToString() }, ScreensHost.Column(inputsTab, "ID").Where(v => v.Length > 0));
            ((Control)document.View).FindForm().Close();
        }
    }
}

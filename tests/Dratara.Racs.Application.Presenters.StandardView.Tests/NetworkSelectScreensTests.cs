using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The network select dialog on 062's view, which tells its presenter of the focused row as an assign dialog does.
    /// </summary>
    public class NetworkSelectScreensTests : RegisteredScreensTests
    {
        public NetworkSelectScreensTests(MigratedDatabase database) : base(database)
        {
        }

        [Fact]
        public void OK_on_the_network_select_dialog_hands_back_the_focused_network_shown_with_its_communication_server()
        {
            var server = new CommunicationServer { Name = "North server", ServiceAddress = "127.0.0.1", IsActive = true };
            Database.Save(server);
            var networks = ServerProxy.GetService<INetworkProxyService>();
            networks.Insert(new Network { Name = "North", CommunicationServerID = server.ID });
            object result = null;
            string shown = null;
            OnDialog(dialog =>
            {
                var grid = (GridView)Find<GridControl>(dialog, "gridControlNetworks").MainView;
                shown = grid.GetRowCellDisplayText(grid.GetRowHandle(0), "CommunicationServerID");
                Click(dialog, "btnOK");
            });

            var presenter = new NetworkSelectViewPresenter(Services, null);
            presenter.ShowDialog(r => result = r, new AssignViewParameters());

            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Contains(presenter.NetworkId, networks.GetAllListItems().Select(n => n.ID));
            Assert.Equal("North server", shown);
        }
    }
}

/*
 * Drives the network document's inputs and control commands tabs end to end against a migrated
 * database. Each test saves a controller on a new network and the input or control command to give
 * it. It opens the network's master-details document by network ID, fires the tab's add command
 * and fills the dialog that opens. It then checks what the network proxy service stores and what
 * the tab's grid lists. ScreensHost.Pump lets queued UI work run after the document opens and
 * after the dialog closes, before anything is read back.
 */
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
    /// <summary>
    /// The dialogs that give a network one of its controllers' inputs or control commands, opened by the networks document's
    /// inputs and control commands tabs.
    /// </summary>
    public class NetworkInputsDialogsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Shared by both tests through xUnit's class fixture, so each test makes its own
        /// controller and network and reads back by that network's ID.
        /// </summary>
        private readonly MigratedDatabase _database;

        public NetworkInputsDialogsTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void ANetworkInputAddedFromTheNetworksInputsTabIsStoredWithItsFunctionAndAuthentication()
        {
            var services = ScreensHost.CreateServices(_database);
            // The network is created with the controller, so controller.Network.ID is both what
            // the document opens on and what the stored rows are read by.
            var controller = new AccessController { Name = "Site controller", Network = new Network { Name = "Site LAN" } };
            _database.Save(controller);
            var input = new Input { Name = "Alarm button", AccessControllerID = controller.ID, KeypadShortcut = 0 };
            // The function is saved with code 9401 so that the code the dialog's function look-up
            // is given below exists.
            _database.Save(input, new Function { Code = 9401, CodeAndName = "9401 Lock down", DisplayName = "Lock down" });
            var document = new NetworkMasterDetailsViewPresenter(services, null);
            // Parameters of type Id make the document show the one network whose ID is passed.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = controller.Network.ID });
            ScreensHost.Pump();
            // The inputs tab is found among the document view's child controls by its view type.
            var inputsTab = ScreensHost.Find<WinFormsViews.NetworkInputListView>((Control)document.View);

            // The add command is raised through the tab's events handler, as the tab's Add button
            // would. RunDialog hands the dialog it opens to the callback, and its true result is
            // asserted.
            Assert.True(ScreensHost.RunDialog(() => ((IListViewEvents)inputsTab.EventsHandler).OnAddCommand(), dialog =>
            {
                ScreensHost.Find<LookUpEdit>(dialog, "lueInput").EditValue = input.ID;
                // The function look-up takes the function's code (9401), not a row ID.
                ScreensHost.Find<LookUpEdit>(dialog, "lueFunction").EditValue = 9401;
                // Set to true so the stored flag is checked against a value that has to be carried
                // through.
                ScreensHost.Find<CheckEdit>(dialog, "checkAuthenticationRequired").Checked = true;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            // Lets the tab refresh after the dialog closes, before its ID column is read.
            ScreensHost.Pump();

            // Single also checks that exactly one input was given to the network.
            var stored = services.GetService<IServerProxy>().GetService<INetworkProxyService>().GetNetworkInputs(controller.Network.ID).Single();
            Assert.Equal(new[] { input.ID, 9401 }, new[] { stored.InputID, stored.FunctionCode });
            Assert.True(stored.AuthenticationRequired);
            // Empty cells are dropped, so the only ID listed must be the input's.
            Assert.Equal(new[] { input.ID.ToString() }, ScreensHost.Column(inputsTab, "ID").Where(v => v.Length > 0));
            ((Control)document.View).FindForm().Close();
        }

        [Fact]
        public void ANetworkControlCommandAddedFromTheNetworksControlCommandsTabIsStoredWithItsFunction()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Dock controller", Network = new Network { Name = "Dock LAN" } };
            _database.Save(controller);
            var command = new ControlCommand { Name = "Open dock", AccessControllerID = controller.ID };
            // A code distinct from the other test's 9401, so the look-up can only match this
            // function.
            _database.Save(command, new Function { Code = 9402, CodeAndName = "9402 Open", DisplayName = "Open" });
            var document = new NetworkMasterDetailsViewPresenter(services, null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = controller.Network.ID });
            ScreensHost.Pump();
            var commandsTab = ScreensHost.Find<WinFormsViews.NetworkControlCommandListView>((Control)document.View);

            // This dialog is filled with only a command and a function; there is no authentication
            // check box to set.
            Assert.True(ScreensHost.RunDialog(() => ((IListViewEvents)commandsTab.EventsHandler).OnAddCommand(), dialog =>
            {
                ScreensHost.Find<LookUpEdit>(dialog, "lueControlCommand").EditValue = command.ID;
                ScreensHost.Find<LookUpEdit>(dialog, "lueFunction").EditValue = 9402;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            ScreensHost.Pump();

            // Single also checks that exactly one control command was given to the network.
            var stored = services.GetService<IServerProxy>().GetService<INetworkProxyService>().GetNetworkControlCommands(controller.Network.ID).Single();
            Assert.Equal(new[] { command.ID, 9402 }, new[] { stored.ControlCommandID, stored.FunctionCode });
            Assert.Equal(new[] { command.ID.ToString() }, ScreensHost.Column(commandsTab, "ID").Where(v => v.Length > 0));
            ((Control)document.View).FindForm().Close();
        }
    }
}

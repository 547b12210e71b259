/*
 * Opens the main board, power supply, network and controller documents, each focused on a stored
 * object, and reads back what their tabs and lists show. ControllerObjects saves a controller with
 * its network and one input, output, function key and control command. The first test links all
 * four objects to both a main board and a power supply, and expects each document's four tabs to
 * list exactly those IDs. InDocument shows a presenter by ID, runs the check on its view and
 * closes the form, while Rows turns one property of each grid row into a string. Each test ends by
 * expecting no errors recorded on the services.
 */
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The hardware documents' tabs with an object focused above them: the main board and power supply documents list
    /// the focused one's inputs, outputs, function keys and control commands, and the networks document's controllers
    /// tab adds for the focused network.
    /// </summary>
    public class HardwareTabCommandsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// xUnit hands every test in this class the same MigratedDatabase instance, so rows saved
        /// by one test stay visible to the others.
        /// </summary>
        private readonly MigratedDatabase _database;
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own services over
        /// the shared database.
        /// </summary>
        private readonly IServiceProvider _services;

        public HardwareTabCommandsTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// These parameters ask a master-details document to open focused on the object with this
        /// ID.
        /// </summary>
        private static MasterDetailsViewParameters Id(int id)
        {
            return new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = id };
        }

        /// <summary>Opens the document on the object, runs the work on it and closes it.</summary>
        private static void InDocument(IBaseViewPresenter document, int id, System.Action<Control> work)
        {
            document.ShowView(ShowMode.Default, Id(id));
            // The view is cast to a Control so that it can be searched and its form closed.
            var view = (Control)document.View;
            ScreensHost.Pump();
            try
            {
                work(view);
            }
            finally
            {
                // Closing happens in finally, so a failing check still closes the form before the
                // next document opens.
                view.FindForm().Close();
            }
        }

        /// <summary>The value of the field in each row the tab's list holds.</summary>
        private static string[] Rows<TView>(Control document, string field) where TView : Control
        {
            // Reads the data source of the grid inside the first TView found in the document.
            var rows = (System.Collections.IEnumerable)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(ScreensHost.Find<TView>(document)).DataSource;
            // The field is read by reflection, so the row type must have a public property of that
            // name. For example, a main board input link whose InputID is 7 gives "7".
            return rows.Cast<object>().Select(row => System.Convert.ToString(row.GetType().GetProperty(field).GetValue(row))).ToArray();
        }

        /// <summary>A controller with an input, an output, a function key and a control command, each given to the owner by the links made.</summary>
        private (Input, Output, FunctionKey, ControlCommand) ControllerObjects(string name)
        {
            // The controller is saved first so that its ID exists for the four objects that point
            // at it.
            var controller = new AccessController { Name = name, Network = new Network { Name = name + " LAN" } };
            _database.Save(controller);
            var objects = (new Input { Name = name + " contact", AccessControllerID = controller.ID, KeypadShortcut = 0 },
                new Output { Name = name + " lock", AccessControllerID = controller.ID }, new FunctionKey { Name = name + " key", AccessControllerID = controller.ID },
                new ControlCommand { Name = name + " command", AccessControllerID = controller.ID });
            // The four objects are saved after the controller, so their IDs are set when the tuple
            // is returned.
            _database.Save(objects.Item1, objects.Item2, objects.Item3, objects.Item4);
            return objects;
        }

        [Fact]
        public void TheMainBoardAndPowerSupplyDocumentsListTheFocusedOnesInputsOutputsFunctionKeysAndControlCommands()
        {
            var (input, output, key, command) = ControllerObjects("Board");
            // The board and the supply use the same controller as the four objects.
            var board = new MainBoard { Name = "Board", AccessControllerID = input.AccessControllerID };
            var supply = new PowerSupply { Name = "Supply", AccessControllerID = input.AccessControllerID };
            _database.Save(board, supply);
            // Saves eight link rows, four per owner, and each owner gets the same input, output,
            // function key and control command.
            _database.Save(new MainBoardInput { MainBoardID = board.ID, InputID = input.ID }, new MainBoardOutput { MainBoardID = board.ID, OutputID = output.ID },
                new MainBoardFunctionKey { MainBoardID = board.ID, FunctionKeyID = key.ID }, new MainBoardControlCommand { MainBoardID = board.ID, ControlCommandID = command.ID },
                new PowerSupplyInput { PowerSupplyID = supply.ID, InputID = input.ID }, new PowerSupplyOutput { PowerSupplyID = supply.ID, OutputID = output.ID },
                new PowerSupplyFunctionKey { PowerSupplyID = supply.ID, FunctionKeyID = key.ID }, new PowerSupplyControlCommand { PowerSupplyID = supply.ID, ControlCommandID = command.ID });
            // These arrays are filled inside the callbacks and asserted only after both forms are
            // closed.
            string[][] boardTabs = null, supplyTabs = null;

            // the main board document threw on opening: its tabs filled their look-ups before the view had built them
            InDocument(new MainBoardMasterDetailsViewPresenter(_services, null), board.ID, view => boardTabs = new[]
            {
                Rows<WinFormsViews.MainBoardInputListView>(view, "InputID"), Rows<WinFormsViews.MainBoardOutputListView>(view, "OutputID"),
                Rows<WinFormsViews.MainBoardFunctionKeyListView>(view, "FunctionKeyID"), Rows<WinFormsViews.MainBoardControlCommandListView>(view, "ControlCommandID")
            });
            // the power supplies document's tabs had no presenter
            InDocument(new PowerSupplyMasterDetailsViewPresenter(_services, null), supply.ID, view => supplyTabs = new[]
            {
                Rows<WinFormsViews.PowerSupplyInputListView>(view, "InputID"), Rows<WinFormsViews.PowerSupplyOutputListView>(view, "OutputID"),
                Rows<WinFormsViews.PowerSupplyFunctionKeyListView>(view, "FunctionKeyID"), Rows<WinFormsViews.PowerSupplyControlCommandListView>(view, "ControlCommandID")
            });

            // The order is input, output, function key, control command, the same as the Rows
            // calls. If the input's ID were 5, the first tab must hold exactly one row, "5".
            var expected = new[] { new[] { input.ID.ToString() }, new[] { output.ID.ToString() }, new[] { key.ID.ToString() }, new[] { command.ID.ToString() } };
            Assert.Equal(expected, boardTabs);
            Assert.Equal(expected, supplyTabs);
            // Opening and reading both documents must not have recorded any error.
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void TheNetworksDocumentsControllersTabAddsAControllerOfTheFocusedNetworkAndTheControllersListCaptionsItsCommands()
        {
            // The network has no controllers, so its controllers tab starts empty.
            var network = new Network { Name = "Tab LAN" };
            _database.Save(network);
            // Captured inside the dialog callback and checked after the network document is
            // closed.
            object dialogPresenter = null;
            string[] captions = null;

            // add opened nothing (without a licence the dialog's OK is refused)
            InDocument(new NetworkMasterDetailsViewPresenter(_services, null), network.ID, view =>
                ScreensHost.RunDialog(((IListViewEvents)ScreensHost.Find<Presentation.WindowsForms.Common.Views.AccessControllerListView>(view).EventsHandler).OnAddCommand, dialog =>
                {
                    // In the add dialog, the EventsHandler of the BaseView is its presenter.
                    dialogPresenter = ScreensHost.Find<BaseView>(dialog).EventsHandler;
                    // The dialog is closed without OK, so no controller is stored.
                    dialog.Close();
                }));
            // the controllers document's list, shown, captions its Commands menu and items
            InDocument(new AccessControllerMasterDetailsViewPresenter(_services, null), network.ID, view =>
                captions = ScreensHost.Find<DevExpress.XtraBars.BarDockControl>(ScreensHost.Find<Presentation.WindowsForms.Common.Views.AccessControllerListView>(view))
                    .Manager.Items.Cast<DevExpress.XtraBars.BarItem>().Select(i => i.Caption).ToArray());

            // The add dialog's parameters must carry the focused network's ID.
            Assert.Equal(network.ID, ((AddViewParameters)((AccessControllerAddViewPresenter)dialogPresenter).ViewParameters).Id);
            // The message lists every caption found, so a failure shows what the bar items did
            // say.
            Assert.True(captions.Contains("ButtonCommandsText"), string.Join(", ", captions));
            Assert.Contains("DiscoveryControllerText", captions);
            Assert.Contains("ButtonSetClockText", captions);
            Assert.Empty(ScreensHost.Errors(_services));
        }
    }
}

/*
 * Seeds controllers, doors, inputs, keys, commands and their assignments straight into the class's
 * shared migrated database, then opens each master-details document through its presenter and
 * reads what its grids show. Open shows a document for an ID and returns its form, and Cells reads
 * one column's formatted values from a list view inside that form. Each test reads every value it
 * needs before it closes the form, then compares them in one assertion. The database is shared by
 * all tests in the class, so each test uses its own names and function codes (9701, 9711 and so
 * on).
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The lists of the inputs, function keys and control commands assigned to objects, and the lists of the objects
    /// that use one, as their documents show them: each column shows what its rows hold.
    /// </summary>
    public class ColumnsInputsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// The class fixture's database; xUnit hands the same instance to every test of the class,
        /// so rows saved by one test stay visible to the others.
        /// </summary>
        private readonly MigratedDatabase _database;
        /// <summary>
        /// Built for each test instance over the shared database, and checked at the end of some
        /// tests with ScreensHost.Errors.
        /// </summary>
        private readonly IServiceProvider _services;

        public ColumnsInputsTests(MigratedDatabase database)
        {
            _database = database;
            // The services come from the same database the tests save into, so the presenters read
            // what the tests seed.
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>Opens the document on one object (its master) as the tree does; the form is closed by the caller.</summary>
        private static Form Open(IBaseViewPresenter document, int id)
        {
            // Asks for the document by ID, which is how the tree opens it; which object the ID
            // names depends on the document (a controller, an input, a server).
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = id });
            // Every test here pumps after showing a view and before reading it; the grids are read
            // only after this call.
            ScreensHost.Pump();
            // The view is a control inside a form, and the form is what the caller must close.
            return ((Control)document.View).FindForm();
        }

        /// <summary>
        /// The shown values of the column of the field in the document's list of the type, top to bottom (no filter row); of a field
        /// two columns show, the last (the one naming the object whose ID the first shows).
        /// </summary>
        private static string[] Cells<TList>(Control document, string field) where TList : Control
        {
            // Single throws unless the grid holds exactly one DataGridView, so a list with no
            // table or two tables fails here rather than giving wrong values.
            var table = ScreensHost.Find<GridControl>(ScreensHost.Find<TList>(document)).Controls.OfType<DataGridView>().Single();
            // Each column's Tag is cast to a GridColumn to match its FieldName. Last picks the
            // display column when two share a field: for "InputID" the last test gets "Store
            // contact" rather than the number.
            var column = table.Columns.Cast<DataGridViewColumn>().Last(c => ((GridColumn)c.Tag).FieldName == field).Index;
            // Frozen rows are skipped as the filter row; Convert.ToString turns a null formatted
            // value into "", which is what the control-command parameter cell is expected to show.
            return table.Rows.Cast<DataGridViewRow>().Where(r => !r.Frozen).Select(r => System.Convert.ToString(r.Cells[column].FormattedValue)).ToArray();
        }

        [Fact]
        public void AnAccessPointsTabsShowTheAssignedInputKeyAndCommandWithTheirParameter()
        {
            // The controller is saved on its own first because every other entity needs its
            // generated ID.
            var controller = new AccessController { Name = "Lobby controller", Network = new Network { Name = "Lobby LAN" } };
            _database.Save(controller);
            var door = new AccessDoor { Name = "Lobby door", AccessControllerID = controller.ID };
            var point = new AccessPoint { Name = "Lobby", AccessControllerID = controller.ID };
            // Both inputs get KeypadShortcut 0; only the contact is assigned here, and the button
            // is assigned later through the dialog.
            var contact = new Input { Name = "Lobby contact", Description = "At the door frame", AccessControllerID = controller.ID, KeypadShortcut = 0 };
            var button = new Input { Name = "Lobby button", Description = "Under the desk", AccessControllerID = controller.ID, KeypadShortcut = 0 };
            var key = new FunctionKey { Name = "Lobby key", Description = "Left of the reader", KeyCode = (int)KeyCodes.F3, AccessControllerID = controller.ID };
            var command = new ControlCommand { Name = "Lobby open", Description = "Opens the lobby", AccessControllerID = controller.ID };
            // 9701 takes an access door as its parameter and 9702 a notification, so the two
            // assignments below show one parameter each way.
            _database.Save(door, point, contact, button, key, command, new Function { Code = 9701, CodeAndName = "9701 Open door", ParameterType = ParameterType.AccessDoor },
                new Function { Code = 9702, CodeAndName = "9702 Report", ParameterType = ParameterType.Notification });
            // The input and the key point at the door through ParameterValue; the command gets no
            // ParameterValue.
            _database.Save(new AccessPointInput { AccessPointID = point.ID, InputID = contact.ID, FunctionCode = 9701, ParameterValue = door.ID },
                new AccessPointFunctionKey { AccessPointID = point.ID, FunctionKeyID = key.ID, FunctionCode = 9701, ParameterValue = door.ID },
                new AccessPointControlCommand { AccessPointID = point.ID, ControlCommandID = command.ID, FunctionCode = 9702 });

            // The access-point document is opened by its controller's ID, and its tabs then list
            // what the access points on it are assigned.
            var form = Open(new AccessPointMasterDetailsViewPresenter(_services, null), controller.ID);
            // an input added in the tab shows the parameter chosen in its dialog
            var inputs = (IListViewEvents)ScreensHost.Find<WinFormsViews.AccessPointInputListView>(form).EventsHandler;
            // The add command of the inputs tab opens the dialog; the callback fills it in and
            // presses OK through the view's events handler, and the result must be true.
            Assert.True(ScreensHost.RunDialog(inputs.OnAddCommand, dialog =>
            {
                // The button is assigned with the same function and door as the seeded contact, so
                // both input rows expect the same type and parameter.
                ScreensHost.Find<BaseEdit>(dialog, "LueAssignedObject").EditValue = button.ID;
                ScreensHost.Find<BaseEdit>(dialog, "LueFunction").EditValue = 9701;
                ScreensHost.Find<BaseEdit>(dialog, "LueParameter").EditValue = door.ID;
                ((IAddViewEvents)ScreensHost.Find<global::Dratara.Presentation.WindowsForms.Core.BaseView>(dialog).EventsHandler).OnOkCommand();
            }));
            // All columns are read while the form is still open, because it is closed straight
            // after.
            var shown = new[]
            {
                Cells<WinFormsViews.AccessPointInputListView>(form, "InputDescription"), Cells<WinFormsViews.AccessPointInputListView>(form, "ParameterTypeDisplayText"),
                Cells<WinFormsViews.AccessPointInputListView>(form, "ParameterValueDisplayText"),
                Cells<WinFormsViews.AccessPointFunctionKeyListView>(form, "DisplayKeyCode"), Cells<WinFormsViews.AccessPointFunctionKeyListView>(form, "FunctionKeyDescription"),
                Cells<WinFormsViews.AccessPointFunctionKeyListView>(form, "ParameterValueDisplayText"),
                Cells<WinFormsViews.AccessPointControlCommandListView>(form, "ControlCommandDescription"),
                Cells<WinFormsViews.AccessPointControlCommandListView>(form, "ParameterTypeDisplayText")
            };
            form.Close();

            // Inputs give two rows, the seeded contact and the button added through the dialog;
            // the key's code is shown as "F3" from KeyCodes.F3.
            Assert.Equal(new[]
            {
                new[] { "At the door frame", "Under the desk" }, new[] { "AccessDoor", "AccessDoor" }, new[] { "Lobby door", "Lobby door" },
                new[] { "F3" }, new[] { "Left of the reader" }, new[] { "Lobby door" },
                // a function whose parameter the dialogs offer nothing for shows none
                new[] { "Opens the lobby" }, new[] { "" }
            }, shown);
            // The test also needs the services to have recorded no errors while the documents ran.
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void TheInputsOutputsAndControlCommandsDocumentsShowTheFunctionEachObjectUsesThemWith()
        {
            var controller = new AccessController { Name = "Yard controller", Network = new Network { Name = "Yard LAN" } };
            _database.Save(controller);
            var door = new AccessDoor { Name = "Yard gate", AccessControllerID = controller.ID };
            var input = new Input { Name = "Yard contact", AccessControllerID = controller.ID, KeypadShortcut = 0 };
            var output = new Output { Name = "Yard lamp", AccessControllerID = controller.ID };
            var command = new ControlCommand { Name = "Yard open", AccessControllerID = controller.ID };
            // None of these functions sets a ParameterType; only their CodeAndName is read back
            // below.
            _database.Save(door, input, output, command, new Function { Code = 9711, CodeAndName = "9711 Gate closed" },
                new Function { Code = 9712, CodeAndName = "9712 Gate lamp" }, new Function { Code = 9713, CodeAndName = "9713 Open gate" });
            // One door links each of the three objects with its own code, so each document should
            // list exactly one function.
            _database.Save(new AccessDoorInput { AccessDoorID = door.ID, InputID = input.ID, FunctionCode = 9711 },
                new AccessDoorOutput { AccessDoorID = door.ID, OutputID = output.ID, FunctionCode = 9712 },
                new AccessDoorControlCommand { AccessDoorID = door.ID, ControlCommandID = command.ID, FunctionCode = 9713 });

            // Opens, reads the function column, then closes before returning, so no form stays
            // open between the three checks.
            string[] Functions<TList>(IBaseViewPresenter document, int id) where TList : Control
            {
                var form = Open(document, id);
                var functions = Cells<TList>(form, "FunctionCodeAndName");
                form.Close();
                return functions;
            }

            Assert.Equal(new[] { "9711 Gate closed" }, Functions<WinFormsViews.InputFunctionsListView>(new InputMasterDetailsViewPresenter(_services, null), input.ID));
            Assert.Equal(new[] { "9712 Gate lamp" }, Functions<WinFormsViews.OutputFunctionsListView>(new OutputMasterDetailsViewPresenter(_services, null), output.ID));
            // The control-command document is opened by the controller's ID, while the input and
            // output documents take their object's own ID.
            Assert.Equal(new[] { "9713 Open gate" }, Functions<WinFormsViews.ControlCommandFunctionsListView>(new ControlCommandMasterDetailsViewPresenter(_services, null), controller.ID));
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void ACompositeCommandsControlCommandsTabNamesTheCommandsItRuns()
        {
            // The server is saved first because the network below refers to its ID.
            var server = new CommunicationServer { Name = "Hall server", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(server);
            var controller = new AccessController { Name = "Hall controller", Network = new Network { Name = "Hall LAN", CommunicationServerID = server.ID } };
            _database.Save(controller);
            var command = new ControlCommand { Name = "Hall lights off", AccessControllerID = controller.ID };
            var composite = new CompositeCommand { Name = "Hall closing", CommunicationServerID = server.ID };
            _database.Save(command, composite);
            // The link is added through the composite-command proxy service, not saved straight
            // into the database; its property is named ControllCommandID.
            _services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>().AddControlCommand(composite.ID,
                new CompositeCommandControlCommand { CompositeCommandID = composite.ID, ControllCommandID = command.ID });

            // The composite-command document is opened by the server's ID.
            var form = Open(new CompositeCommandMasterDetailsViewPresenter(_services, null), server.ID);
            var shown = Cells<Presentation.WindowsForms.Views.Common.CompositeCommandControlCommandListView>(form, "ControlCommandDisplayText");
            form.Close();

            // The tab names the command "Hall lights off" in its display-text column.
            Assert.Equal(new[] { "Hall lights off" }, shown);
        }

        [Fact]
        public void ADoorOnNoControllerNamesItsInputAndOutputAndAZoneShowsItsOccupancyLimit()
        {
            var controller = new AccessController { Name = "Store controller", Network = new Network { Name = "Store LAN" } };
            _database.Save(controller);
            // The door, input and output get no AccessControllerID, which is the case this test
            // covers.
            var door = new AccessDoor { Name = "Store door" };
            var input = new Input { Name = "Store contact", KeypadShortcut = 0 };
            var output = new Output { Name = "Store lamp" };
            // The zone is on the controller, so the zone document opened with controller.ID below
            // should list it.
            _database.Save(door, input, output, new AccessZone { Name = "Store", AccessControllerID = controller.ID, OccupancyUpperLimit = 100 });
            _database.Save(new AccessDoorInput { AccessDoorID = door.ID, InputID = input.ID, FunctionCode = 1 },
                new AccessDoorOutput { AccessDoorID = door.ID, OutputID = output.ID, FunctionCode = 1 });

            // Opened with ID 0, then the door's row is focused so the detail tabs follow it; the
            // pump lets them load before reading.
            var form = Open(new AccessDoorMasterDetailsViewPresenter(_services, null), 0);
            ScreensHost.Find<WinFormsViews.AccessDoorListView>(form).SetFocusedRow(door.ID);
            ScreensHost.Pump();
            // For InputID and OutputID, Cells reads the last column for the field, the one showing
            // the name rather than the number.
            var shown = new[] { Cells<WinFormsViews.AccessDoorInputListView>(form, "InputID"), Cells<WinFormsViews.AccessDoorOutputListView>(form, "OutputID") };
            form.Close();
            // The same variable is reused for the second form once the first one is closed.
            form = Open(new AccessZoneMasterDetailsViewPresenter(_services, null), controller.ID);
            var limits = Cells<WinFormsViews.AccessZoneListView>(form, "OccupancyUpperLimit");
            form.Close();

            Assert.Equal(new[] { new[] { "Store contact" }, new[] { "Store lamp" } }, shown);
            // The occupancy limit of 100 is shown as the text "100".
            Assert.Equal(new[] { "100" }, limits);
        }
    }
}

/*
 * Opens the hardware master-details documents through their presenters on a migrated database. It
 * checks that a detail tab lists what belongs to the object the document was opened on. Two more
 * checks cover the power supply add dialog without a licence and columns read from the full list
 * of records. TabColumn does the shared work: it shows the document for one ID, pumps messages,
 * reads one column of the tab with the given view type and closes the form. Each test stores its
 * own rows first, so the IDs it passes come from the database.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The hardware documents' tabs and the power supply add dialog as the program opens them: the presenter on the
    /// view the view loader creates; a tab lists what belongs to the object focused in the document's list.
    /// </summary>
    public class HardwareDocumentsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// xUnit creates a new instance of this class for each test, so each test gets fresh
        /// services over the one fixture database.
        /// </summary>
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public HardwareDocumentsTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>Opens the document on one object and reads a column of its tab of the type.</summary>
        private static string[] TabColumn<TTab>(IBaseViewPresenter document, int id, string header) where TTab : Control
        {
            // The Id parameter type opens the document on the given object, whose tab is then
            // read.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = id });
            var view = (Control)document.View;
            ScreensHost.Pump();
            var column = ScreensHost.Column(ScreensHost.Find<TTab>(view), header);
            // The form is closed once the column is read, so each call needs a new presenter
            // instance.
            view.FindForm().Close();
            return column;
        }

        [Fact]
        public void TheDisplaysDocumentListsTheFocusedDisplaysLines()
        {
            var display = new Display { Name = "Lobby display" };
            _database.Save(display);
            _database.Save(new DisplayLine { DisplayID = display.ID, Text = "Welcome" });

            // The display has one line, so the tab's Text column holds exactly that line.
            Assert.Equal(new[] { "Welcome" }, TabColumn<WinFormsViews.DisplayLineListView>(new DisplayMasterDetailsViewPresenter(_services, null), display.ID, "Text"));
        }

        [Fact]
        public void TheDevicesDocumentListsTheFocusedDevicesObjects()
        {
            var device = new Device { Name = "Module" };
            _database.Save(device);
            // ObjectKind is stored as the byte value of DeviceObjectKind.In.
            _database.Save(new DeviceObject { DeviceID = device.ID, ObjectKind = (byte)DeviceObjectKind.In, DisplayName = "Contact 1" });

            // Contains is used here, so other rows in the column do not fail the test.
            Assert.Contains("Contact 1", TabColumn<WinFormsViews.RacsNetDeviceObjectListView>(new DeviceMasterDetailsViewPresenter(_services, null), device.ID, "Display Name"));
        }

        [Fact]
        public void TheFunctionKeysDocumentListsTheObjectsThatUseTheFocusedKey()
        {
            var key = new FunctionKey { Name = "Key 1" };
            var door = new AccessDoor { Name = "Main door" };
            _database.Save(key, door);
            _database.Save(new AccessDoorFunctionKey { AccessDoorID = door.ID, FunctionKeyID = key.ID, FunctionCode = 1 });

            // The key is used only by the door, so the tab lists exactly that door.
            Assert.Equal(new[] { "Main door" }, TabColumn<WinFormsViews.FunctionKeyFunctionsListView>(new FunctionKeyMasterDetailsViewPresenter(_services, null), key.ID, "Name"));
        }

        [Fact]
        public void TheInputsDocumentListsTheObjectsThatUseTheFocusedInput()
        {
            var input = new Input { Name = "Door contact", KeypadShortcut = 0 };
            var door = new AccessDoor { Name = "Back door" };
            _database.Save(input, door);
            _database.Save(new AccessDoorInput { AccessDoorID = door.ID, InputID = input.ID, FunctionCode = 1 });

            // Contains is used here, so other rows in the column do not fail the test.
            Assert.Contains("Back door", TabColumn<WinFormsViews.InputFunctionsListView>(new InputMasterDetailsViewPresenter(_services, null), input.ID, "Object Name"));
        }

        [Fact]
        public void TheHireTerminalsDocumentListsTheFocusedTerminalsInputsAndOutputs()
        {
            var terminal = new HireVirtualTerminal { Name = "Hire desk", VirtualController = new VirtualController { Name = "Hire server", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } } };
            _database.Save(terminal);
            _database.Save(new VirtualTerminalInput { VirtualTerminalID = terminal.ID, DeviceObjectDisplayDescription = "Reader contact", FunctionCode = 1 },
                new VirtualTerminalOutput { VirtualTerminalID = terminal.ID, DeviceObjectDisplayDescription = "Hire lamp", FunctionCode = 1 });

            // A new document presenter is built for each tab, because TabColumn closes the form.
            // The terminal ID is given as a string to the constructor and again as the parameter
            // Id.
            Assert.Equal(new[] { "Reader contact" }, TabColumn<WinFormsViews.VirtualTerminalInputListView>(
                new HireVirtualTerminalMasterDetailsViewPresenter(_services, terminal.ID.ToString()), terminal.ID, "Input"));
            Assert.Equal(new[] { "Hire lamp" }, TabColumn<WinFormsViews.VirtualTerminalOutputListView>(
                new HireVirtualTerminalMasterDetailsViewPresenter(_services, terminal.ID.ToString()), terminal.ID, "Output"));
        }

        [Fact]
        public void ThePosTerminalsDocumentListsTheFocusedTerminalsFeeders()
        {
            var terminal = new PosTerminal { Name = "Canteen till", VirtualController = new VirtualController { Name = "POS server", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } } };
            _database.Save(terminal);
            _database.Save(new Feeder { PosTerminalID = terminal.ID, Name = "Coffee feeder" });

            // The feeder stored for this terminal is the only row in the tab.
            Assert.Equal(new[] { "Coffee feeder" }, TabColumn<WinFormsViews.FeederListView>(
                new PosTerminalMasterDetailsViewPresenter(_services, terminal.ID.ToString()), terminal.ID, "Name"));
        }

        [Fact]
        public void TheControlCommandsDocumentListsTheObjectsTheFocusedCommandIsAssignedTo()
        {
            var controller = new AccessController { Name = "Command controller", Network = new Network { Name = "LAN" } };
            _database.Save(controller);
            var door = new AccessDoor { Name = "Gate", AccessControllerID = controller.ID };
            var command = new ControlCommand { Name = "Open all", AccessControllerID = controller.ID };
            _database.Save(door, command);
            _database.Save(new AccessDoorControlCommand { AccessDoorID = door.ID, ControlCommandID = command.ID, FunctionCode = 1 });

            Assert.Contains("Gate", TabColumn<WinFormsViews.ControlCommandFunctionsListView>(
                new ControlCommandMasterDetailsViewPresenter(_services, null), controller.ID, "Object Name"));
        }

        [Fact]
        public void TheAttendanceZonesDocumentListsTheFocusedZonesEntryAndExitPoints()
        {
            var controller = new AccessController { Name = "Hall controller", Network = new Network { Name = "LAN" } };
            var entry = new AccessPoint { Name = "Hall entry", AccessController = controller };
            var exit = new AccessPoint { Name = "Hall exit", AccessController = controller };
            var zone = new AttendanceZone { Name = "Hall" };
            _database.Save(entry, exit, zone);
            var zones = _services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>();
            // Assigned through the zone proxy; each tab must list only its own kind of point.
            zones.AssignEntryPoints(zones.GetById(zone.ID), new[] { entry.ID });
            zones.AssignExitPoints(zones.GetById(zone.ID), new[] { exit.ID });

            Assert.Equal(new[] { "Hall entry" }, TabColumn<AttendanceZoneEntryAccessPointAssignedListView>(new AttendanceZoneMasterDetailsViewPresenter(_services, null), zone.ID, "Name"));
            Assert.Equal(new[] { "Hall exit" }, TabColumn<AttendanceZoneExitAccessPointAssignedListView>(new AttendanceZoneMasterDetailsViewPresenter(_services, null), zone.ID, "Name"));
        }

        [Fact]
        public void TheVisitorsDocumentListsTheFocusedVisitorsAssets()
        {
            var group = new AccessUserGroup { Name = "Guests" };
            _database.Save(group);
            var visitor = new AccessUserVisitor { Name = "Eve Guest", GroupID = group.ID };
            var badge = new AccessUserAsset { Name = "Guest laptop" };
            _database.Save(visitor, badge);
            // The asset is assigned to the visitor through the person proxy.
            _services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>().AssignAssets(visitor.ID, new[] { badge.ID });
            // the program's colour service draws the rights tab's inherited rows
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService =
                Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService ?? new Services.Colors.SystemColorService();

            Assert.Equal(new[] { "Guest laptop" }, TabColumn<AccessUserPersonAccessUserAssetAssignedListView>(new AccessUserVisitorMasterDetailsViewPresenter(_services, null), group.ID, "Name"));
        }

        /// <summary>
        /// Fills the add dialog and presses OK with no licence in the test services. The dialog
        /// stays open, the standard adding error is reported and no supply is stored.
        /// </summary>
        [Fact]
        public void WithoutALicenceThePowerSupplyAddDialogStoresNoSupplyAndSaysSo()
        {
            var controller = new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } };
            _database.Save(controller);
            var device = new Device { Name = "Module", AccessControllerID = controller.ID };
            _database.Save(device);
            var supplyObject = new DeviceObject { DeviceID = device.ID, ObjectKind = (byte)DeviceObjectKind.PowerSupply, DisplayName = "Supply 1" };
            _database.Save(supplyObject);
            // Captures what the presenter passes to the result callback.
            object result = null;

            Assert.True(ScreensHost.RunDialog(() => new PowerSupplyAddViewPresenter(_services, null).ShowDialog(r => result = r, new AddViewParameters { Id = controller.ID }), dialog =>
            {
                Assert.NotNull(ScreensHost.Find<Dratara.Cytabex.Presentation.WindowsForms.Views.PowerSupplyAddView>(dialog));
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Cabinet supply";
                ScreensHost.Find<LookUpEditBase>(dialog, "lueDeviceObject").EditValue = supplyObject.ID;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                // The dialog is still visible after OK, so the add did not complete.
                Assert.True(dialog.Visible);
                dialog.Close();
            }));
            // Closing the dialog reports Canceled.
            Assert.Equal(AddViewDialogResult.Canceled, result);
            // Exactly one error is recorded: the standard adding error text.
            Assert.Equal(new[] { StandardErrorMessages.AddingErrorText }, ScreensHost.Errors(_services));
            // No power supply is stored on the controller.
            Assert.Empty(_services.GetService<IServerProxy>().GetService<IPowerSupplyProxyService>().GetByControllerId(controller.ID));
        }

        /// <summary>
        /// A supply bound to a device object shows that object's display name in the Device Object
        /// Name column.
        /// </summary>
        [Fact]
        public void TheListOfAllPowerSuppliesNamesEachSuppliesDeviceObject()
        {
            var controller = new AccessController { Name = "Supply controller", Network = new Network { Name = "Supply LAN" } };
            _database.Save(controller);
            var device = new Device { Name = "Supply board", AccessControllerID = controller.ID };
            _database.Save(device);
            var supplyObject = new DeviceObject { DeviceID = device.ID, ObjectKind = (byte)DeviceObjectKind.PowerSupply, DisplayName = "Supply 2" };
            _database.Save(supplyObject);
            _database.Save(new PowerSupply { Name = "Mains", AccessControllerID = controller.ID, DeviceObjectID = supplyObject.ID });

            Assert.Equal(new[] { "Supply 2" }, ScreensHost.AllListColumn(new PowerSupplyMasterDetailsViewPresenter(_services, null), "Device Object Name"));
        }
        /// <summary>
        /// The Key column shows the stored key code by its KeyCodes name, STAR here.
        /// </summary>
        [Fact]
        public void TheFunctionKeysDocumentShowsTheKeyOfEachFunctionKey()
        {
            var controller = new AccessController { Name = "Keypad controller", Network = new Network { Name = "Keypad LAN" } };
            _database.Save(controller);
            _database.Save(new FunctionKey { Name = "Star key", AccessControllerID = controller.ID, KeyCode = (int)KeyCodes.STAR });

            Assert.Contains("STAR", ScreensHost.AllListColumn(new FunctionKeyMasterDetailsViewPresenter(_services, null), "Key"));
        }
    }
}

/*
 * Drives the dialogs that give doors, access points, board outputs and terminals an output, a
 * function or a function key, on a migrated database. Each test saves a controller with a new
 * network, plus the objects it owns, straight to the database. It then shows a presenter's dialog
 * through ScreensHost.RunDialog and picks combo items by their text. After OK, the stored rows are
 * read back through proxy services resolved from the container ScreensHost builds. For the edit
 * dialogs, a second RunDialog reopens the stored row to check what it shows. Selection changes
 * made from code do not raise SelectionChangeCommitted, so the access point tests invoke
 * OnSelectionChangeCommitted by reflection. That rebuilds the Parameter list for the chosen
 * function.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The dialogs that give a door, an access point, a zone or a board one of its controller's outputs.</summary>
    public class OutputsDialogsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// The migrated database that xUnit shares across this class; rows saved by one test remain
        /// for the others.
        /// </summary>
        private readonly MigratedDatabase _database;

        public OutputsDialogsTests(MigratedDatabase database)
        {
            _database = database;
        }

        /// <summary>
        /// Selects the item whose ToString equals the text; Single fails the test when no item or
        /// several items match. Setting SelectedItem from code raises SelectedIndexChanged but not
        /// SelectionChangeCommitted.
        /// </summary>
        private static void Choose(ComboBox box, string text)
        {
            box.SelectedItem = box.Items.Cast<object>().Single(i => i.ToString() == text);
        }

        [Fact]
        public void TheDoorOutputAddDialogStoresTheChosenOutputAndFunctionAndTheEditDialogShowsThem()
        {
            // Each test builds its own service container over the shared database.
            var services = ScreensHost.CreateServices(_database);
            // The controller is saved first so that its generated ID exists before the door and
            // output reference it through AccessControllerID.
            var controller = new AccessController { Name = "Door controller", Network = new Network { Name = "Door LAN" } };
            _database.Save(controller);
            var door = new AccessDoor { Name = "Back door", AccessControllerID = controller.ID };
            var output = new Output { Name = "Back lock", AccessControllerID = controller.ID };
            // Save takes several entities at once. The function's Code is the value later compared
            // with the stored FunctionCode, and the dialog lists it by DisplayName.
            _database.Save(door, output, new Function { Code = 9301, DisplayName = "Release lock" });
            object result = null;

            // The door's ID goes in as AddViewParameters.Id, which tells the add presenter the
            // door the output belongs to.
            Assert.True(ScreensHost.RunDialog(() => new AccessDoorOutputAddViewPresenter(services, null).ShowDialog(r => result = r,
                new AddViewParameters { Id = door.ID }), dialog =>
            {
                // "OutpuNumber" and "OutpuFunction" are the control names the view declares. Their
                // items show outputs and functions by name.
                Choose(ScreensHost.Find<ComboBox>(dialog, "OutpuNumber"), "Back lock");
                Choose(ScreensHost.Find<ComboBox>(dialog, "OutpuFunction"), "Release lock");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            var doors = services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>();
            var stored = doors.GetAccessDoorOutputs(door.ID).Single();
            // Comparing one array checks two things together: the output's ID, and the function
            // code, which is the saved Function.Code rather than a row ID.
            Assert.Equal(new[] { output.ID, 9301 }, new[] { stored.OutputID, stored.FunctionCode });

            int? shown = null;
            Assert.True(ScreensHost.RunDialog(() => new AccessDoorOutputEditViewPresenter(services, null).ShowDialog(r => result = r,
                new EditViewParameters { Id = stored.ID }), dialog =>
            {
                // The edit view exposes the selected output as OutputID. The test reads it and
                // closes the dialog without pressing OK.
                shown = ScreensHost.Find<WinFormsViews.AccessDoorOutputEditView>(dialog).OutputID;
                dialog.Close();
            }));
            Assert.Equal(output.ID, shown);
        }

        [Fact]
        public void TheAccessPointOutputAddDialogOffersTheChosenFunctionsParameterAndStoresItAndTheEditDialogKeepsIt()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Point controller", Network = new Network { Name = "Point LAN" } };
            _database.Save(controller);
            var point = new AccessPoint { Name = "Turnstile", AccessControllerID = controller.ID };
            var door = new AccessDoor { Name = "Turnstile door", AccessControllerID = controller.ID };
            var output = new Output { Name = "Turnstile relay", AccessControllerID = controller.ID };
            // A function whose ParameterType is AccessDoor makes the dialog offer the controller's
            // doors as the parameter.
            _database.Save(point, door, output, new Function { Code = 9302, DisplayName = "Pulse door", ParameterType = ParameterType.AccessDoor });
            string kept = null;

            Assert.True(ScreensHost.RunDialog(() => new AccessPointOutputAddViewPresenter(services, null).ShowDialog(r => { },
                new AddViewParameters { Id = point.ID }), dialog =>
            {
                Choose(ScreensHost.Find<ComboBox>(dialog, "OutpuNumber"), "Turnstile relay");
                var function = ScreensHost.Find<ComboBox>(dialog, "OutpuFunction");
                Choose(function, "Pulse door");
                // as chosen by the operator
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(function, new object[] { EventArgs.Empty });
                // The door is chosen only after the commit above, because the Parameter list is
                // filled for the function just committed.
                Choose(ScreensHost.Find<ComboBox>(dialog, "Parameter"), "Turnstile door");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            var points = services.GetService<IServerProxy>().GetService<IAccessPointProxyService>();
            var stored = points.GetAccessPointOutputs(point.ID).Single();
            // The chosen door's ID is stored as the output's ParameterValue.
            Assert.Equal(door.ID, stored.ParameterValue);

            Assert.True(ScreensHost.RunDialog(() => new AccessPointOutputEditViewPresenter(services, null).ShowDialog(r => { },
                new EditViewParameters { Id = stored.ID }), dialog =>
            {
                // On reopening, the Parameter combo shows the door's name. OK is pressed again, so
                // the assert below also proves that saving the edit keeps the value.
                kept = ScreensHost.Find<ComboBox>(dialog, "Parameter").Text;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal(("Turnstile door", door.ID), (kept, points.GetAccessPointOutputById(stored.ID).ParameterValue));
        }

        [Fact]
        public void TheAccessPointOutputAddDialogOffersTheAccessZonesAndAutomationPointsAsParameters()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Zone controller", Network = new Network { Name = "Zone LAN" } };
            _database.Save(controller);
            var point = new AccessPoint { Name = "Gate", AccessControllerID = controller.ID };
            var zone = new AccessZone { Name = "Hall", AccessControllerID = controller.ID };
            var automation = new AutomationPoint { Name = "Fan", AccessControllerID = controller.ID };
            var output = new Output { Name = "Gate relay", AccessControllerID = controller.ID };
            // Two functions that differ only in ParameterType, so switching between them must
            // switch the kind of objects offered.
            _database.Save(point, zone, automation, output, new Function { Code = 9303, DisplayName = "Zone lock", ParameterType = ParameterType.AccessZone },
                new Function { Code = 9304, DisplayName = "Set instant", ParameterType = ParameterType.AutomationPoint });
            string[] zones = null;

            Assert.True(ScreensHost.RunDialog(() => new AccessPointOutputAddViewPresenter(services, null).ShowDialog(r => { },
                new AddViewParameters { Id = point.ID }), dialog =>
            {
                Choose(ScreensHost.Find<ComboBox>(dialog, "OutpuNumber"), "Gate relay");
                var function = ScreensHost.Find<ComboBox>(dialog, "OutpuFunction");
                // Fetched once and invoked after each choice, since every function change has to
                // be committed before the Parameter list is rebuilt.
                var committed = typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic);
                Choose(function, "Zone lock");
                committed.Invoke(function, new object[] { EventArgs.Empty });
                // The zone names are captured while the zone-typed function is committed, before
                // the switch below replaces the list.
                zones = ScreensHost.Find<ComboBox>(dialog, "Parameter").Items.Cast<object>().Select(i => i.ToString()).ToArray();
                Choose(function, "Set instant");
                committed.Invoke(function, new object[] { EventArgs.Empty });
                // The automation point can only be found after the second commit has rebuilt the
                // list for the automation-point function.
                Choose(ScreensHost.Find<ComboBox>(dialog, "Parameter"), "Fan");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Contains("Hall", zones);
            var stored = services.GetService<IServerProxy>().GetService<IAccessPointProxyService>().GetAccessPointOutputs(point.ID).Single();
            // Only the last parameter chosen is stored.
            Assert.Equal(automation.ID, stored.ParameterValue);
        }

        [Fact]
        public void TheSetPatternDialogNamesTheOutputAndGivesThePatternAndPriorityTyped()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Pattern controller", Network = new Network { Name = "Pattern LAN" } };
            _database.Save(controller);
            var device = new Device { Name = "Pattern board", AccessControllerID = controller.ID };
            _database.Save(device);
            // The board line is an output DeviceObject, of kind Out. Its DisplayName is what the
            // dialog shows as the output's name.
            var line = new DeviceObject { DeviceID = device.ID, ObjectKind = (byte)DeviceObjectKind.Out, ObjectName = "OUT1", DisplayName = "Siren" };
            _database.Save(line);
            // This presenter is created through the view presenter manager, by interface, with the
            // line's ID as a string key.
            var presenter = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IDeviceObjectOutputSetPatternViewPresenter>(line.ID.ToString());
            string named = null;

            Assert.True(ScreensHost.RunDialog(() => presenter.ShowDialog(r => { }, new EditViewParameters { Id = line.ID }), dialog =>
            {
                named = ScreensHost.Find<ComboBox>(dialog, "OutpuNumber").Text;
                ScreensHost.Find<TextBox>(dialog, "Pattern").Text = "1100";
                ScreensHost.Find<NumericUpDown>(dialog, "Priority").Value = 2;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal("Siren", named);
            // The stored row is not read here. The test reads the assignment the presenter built,
            // through DebugAssignedOutput, whose GetPattern returns the pattern as the text that
            // was typed.
            Assert.Equal("1100", presenter.DebugAssignedOutput.GetPattern());
            Assert.Equal(2, presenter.DebugAssignedOutput.Priority);
        }

        [Fact]
        public void TheFunctionKeyEditDialogStoresTheTypedNameAndTheChosenKey()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Key controller", Network = new Network { Name = "Key LAN" } };
            _database.Save(controller);
            // The key is saved as F1 so that the dialog has a different key to change it to.
            var key = new FunctionKey { Name = "Key", AccessControllerID = controller.ID, KeyCode = (int)KeyCodes.F1 };
            _database.Save(key);
            object result = null;

            Assert.True(ScreensHost.RunDialog(() => new FunctionKeyEditViewPresenter(services, null).ShowDialog(r => result = r,
                new EditViewParameters { Id = key.ID }), dialog =>
            {
                ScreensHost.Find<TextBox>(dialog, "Name").Text = "Lift call";
                // The key combo lists the KeyCodes names, so "RIGHT" selects KeyCodes.RIGHT.
                Choose(ScreensHost.Find<ComboBox>(dialog, "FunctionKeyCode"), "RIGHT");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            var stored = services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().GetFunctionKeyById(key.ID);
            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Equal(("Lift call", (int)KeyCodes.RIGHT), (stored.Name, stored.KeyCode));
        }

        [Fact]
        public void TheHireTerminalsFunctionKeyAddDialogOffersOnlyUnusedKeysAndStoresTheChosenOne()
        {
            var services = ScreensHost.CreateServices(_database);
            // Saving the terminal also saves its new virtual controller and that controller's
            // server.
            var terminal = new HireVirtualTerminal { Name = "Hire desk", VirtualController = new VirtualController { Name = "Hire server", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } } };
            _database.Save(terminal);
            // F2 is taken up front; the add dialog must leave it out of the keys it offers.
            _database.Save(new VirtualTerminalFunctionKey { VirtualTerminalID = terminal.ID, KeyCode = (int)KeyCodes.F2 });
            string[] offered = null;

            Assert.True(ScreensHost.RunDialog(() => new HireVirtualTerminalFunctionKeyAddViewPresenter(services, null).ShowDialog(r => { },
                new AddViewParameters { Id = terminal.ID }), dialog =>
            {
                var keys = ScreensHost.Find<ComboBox>(dialog, "KeyCode");
                // The offered keys are captured before the choice is made.
                offered = keys.Items.Cast<object>().Select(i => i.ToString()).ToArray();
                Choose(keys, "F3");
                ScreensHost.Find<TextBox>(dialog, "Description").Text = "Return";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.DoesNotContain("F2", offered);
            // The new key is told apart from the F2 one by its code, and Single fails unless
            // exactly one other key exists.
            var added = services.GetService<IServerProxy>().GetService<IVirtualTerminalProxyService>().GetFunctionKeys(terminal.ID).Single(k => k.KeyCode != (int)KeyCodes.F2);
            Assert.Equal(((int)KeyCodes.F3, "Return"), (added.KeyCode, added.Description));
        }
    }
}

/*
 * Drives the program's own dialogs against a migrated test database and checks what the commands
 * beside their fields do. Each test stores the entities a dialog needs, opens the dialog through
 * its presenter inside ScreensHost.RunDialog, and works it by finding controls and clicking
 * buttons. After the dialog closes, the test asserts what it showed or what the proxy services now
 * return. Nested dialogs are opened by pressing a button inside the outer dialog's callback, so
 * the inner one is worked and closed before the outer one's refreshed fields are read. The stored
 * rows are told apart by their distinct names.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Communication.RFT.Implementation;
using Dratara.Infrastructure.Fingerprint.Common;
using Dratara.Infrastructure.Fingerprint.RFT1000;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Microsoft.Practices.Unity;
using RFT1000.StandIn;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The commands the plain dialogs offer beside their fields, through the presenters the dialogs open.</summary>
    public class DialogCommandsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// The single MigratedDatabase instance that xUnit creates for this class and passes to
        /// each test's constructor.
        /// </summary>
        private readonly MigratedDatabase _database;

        public DialogCommandsTests(MigratedDatabase database)
        {
            _database = database;
        }

        /// <summary>
        /// Finds the WinForms Button of that name under the dialog and raises its Click through
        /// PerformClick, so the button's handlers run as they would for the operator's click.
        /// </summary>
        private static void Press(Control dialog, string button) => ScreensHost.Find<Button>(dialog, button).PerformClick();

        /// <summary>Presses a button that opens a dialog and works that dialog.</summary>
        private static void PressAndWork(Control dialog, string button, System.Action<Form> work) =>
            Assert.True(ScreensHost.RunDialog(() => Press(dialog, button), work));

        /// <summary>Makes the row that shows the text the current one, as the operator's click does.</summary>
        private static void ChooseRow(Control view, string text)
        {
            // Takes the grid control's one child DataGridView; Single throws if the grid hosts
            // none or more than one.
            var table = ScreensHost.Find<GridControl>(view).Controls.OfType<DataGridView>().Single();
            // Exactly one row must hold a cell whose Value equals the text. string.Equals(object)
            // is false for a non-string value, so such cells never match, and zero or two matching
            // rows make Single throw.
            var row = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => text.Equals(c.Value)));
            // Setting CurrentCell moves the current row to the chosen one. The first visible
            // column is used because DataGridView refuses to make a cell in a hidden column
            // current.
            table.CurrentCell = row.Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
        }

        /// <summary>
        /// Types the new name into the edit dialog's txtName box and confirms with btnOK, so the
        /// rename goes through that dialog's own OK handling.
        /// </summary>
        private static void Rename(Form edit, string name)
        {
            ScreensHost.Find<TextEdit>(edit, "txtName").Text = name;
            ScreensHost.Find<SimpleButton>(edit, "btnOK").PerformClick();
        }

        /// <summary>
        /// A door and an output are saved on one controller; the door's output assignment dialog
        /// chooses that output, and its edit button opens the output's own dialog for the rename.
        /// </summary>
        [Fact]
        public void TheOutputAssignmentDialogsEditOutputButtonRenamesTheChosenOutput()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Output controller", Network = new Network { Name = "Output LAN" } };
            // The controller is saved first so that its ID exists when the door and the output
            // reference it.
            _database.Save(controller);
            var door = new AccessDoor { Name = "Side door", AccessControllerID = controller.ID };
            var output = new Output { Name = "Side lock", AccessControllerID = controller.ID };
            _database.Save(door, output);
            // Captured inside the dialog callback, because the combo box can only be read while
            // the outer dialog is still open.
            string shown = null;

            Assert.True(ScreensHost.RunDialog(() => new AccessDoorOutputAddViewPresenter(services, null).ShowDialog(r => { },
                new AddViewParameters { Id = door.ID }), dialog =>
            {
                var outputs = ScreensHost.Find<ComboBox>(dialog, "OutpuNumber");
                // Items are matched by ToString, the text the combo box displays, so the chosen
                // item must render as the output's name.
                outputs.SelectedItem = outputs.Items.Cast<object>().Single(i => i.ToString() == "Side lock");
                PressAndWork(dialog, "ButtonOutputEdit", edit => Rename(edit, "Side strike"));
                // Read after the inner edit dialog has closed: the combo's text shows the new name
                // only if the outer dialog refilled its list of outputs.
                shown = outputs.Text;
                dialog.Close();
            }));
            Assert.Equal("Side strike", shown);
            // Besides the refreshed display, the output read back by ID through the controller
            // proxy service must carry the new name in storage.
            Assert.Equal("Side strike", services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().GetOutputById(output.ID).Name);
        }

        [Fact]
        public void TheAlarmZonesControlCommandDialogEditsTheChosenControlCommand()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Command controller", Network = new Network { Name = "Command LAN" } };
            _database.Save(controller);
            var zone = new AlarmZone { Name = "Stock room", AccessControllerID = controller.ID, KeypadShortcut = 1 };
            var command = new ControlCommand { Name = "Arm", AccessControllerID = controller.ID };
            _database.Save(zone, command);
            // The link row ties the zone to the command; the edit dialog below opens on this
            // link's ID, not on the zone's.
            var assigned = new AlarmZoneControlCommand { AlarmZoneID = zone.ID, ControlCommandID = command.ID };
            _database.Save(assigned);
            string shown = null;

            Assert.True(ScreensHost.RunDialog(() => new AlarmZoneControlCommandEditViewPresenter(services, null).ShowDialog(r => { },
                new EditViewParameters { Id = assigned.ID }), dialog =>
            {
                PressAndWork(dialog, "ButtonControlCommandEdit", edit => Rename(edit, "Arm all"));
                // The command combo box is read after the rename dialog has closed, so it shows
                // whether the edit dialog refilled its choices.
                shown = ScreensHost.Find<ComboBox>(dialog, "ControlCommandNumber").Text;
                dialog.Close();
            }));
            Assert.Equal("Arm all", shown);
        }

        [Fact]
        public void TheTcpSettingsAddDialogsTestConnectsToTheTypedAddress()
        {
            var services = ScreensHost.CreateServices(_database);
            // Port 0 lets the system pick a free loopback port; the chosen port is read back from
            // LocalEndpoint and typed into the dialog.
            var receiver = new TcpListener(IPAddress.Loopback, 0);
            receiver.Start();
            try
            {
                Assert.True(ScreensHost.RunDialog(() => new TcpSettingsAddViewPresenter(services, null).ShowDialog(r => { }, new AddViewParameters()), dialog =>
                {
                    ScreensHost.Find<TextBox>(dialog, "IpAddress").Text = "127.0.0.1";
                    ScreensHost.Find<NumericUpDown>(dialog, "Port").Value = ((IPEndPoint)receiver.LocalEndpoint).Port;
                    // The test button should open a TCP connection to the typed address. Nothing
                    // calls Accept, so the listener only queues the attempt.
                    Press(dialog, "btnTest");
                    dialog.Close();
                }));
                // Pending is true only while a connection attempt waits in the listener's queue,
                // which shows that the dialog did connect.
                Assert.True(receiver.Pending());
                // Errors the program reported would fail the test even if the connection itself
                // was made.
                Assert.Empty(ScreensHost.Errors(services));
            }
            finally
            {
                // Stopping in finally releases the port even when an assertion above throws.
                receiver.Stop();
            }
        }

        [Fact]
        public void APersonEditedFromThePersonsListThroughTheCustomFieldsLinkOpensTheCustomFieldDefinitions()
        {
            var services = ScreensHost.CreateServices(_database);
            _database.Save(new AccessUserPerson { Name = "Cara Fields" });
            var list = new AccessUserPersonListViewPresenter(services, null);
            // The All parameters type lists every person, so the one just saved is among the rows.
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            // Pumped before the search so that the list has its rows when ChooseRow looks for the
            // person.
            ScreensHost.Pump();
            ChooseRow((Control)list.View, "Cara Fields");

            // The list's edit command opens the edit dialog for the current row, which ChooseRow
            // has just set.
            Assert.True(ScreensHost.RunDialog(list.OnEditCommand, dialog =>
            {
                // The link is the first LinkLabel found inside the dialog's custom fields control.
                var link = ScreensHost.Find<LinkLabel>(ScreensHost.Find<Racs.Presentation.WindowsForms.Common.Views.CustomFieldsControl>(dialog));
                Assert.True(link.Visible);
                // Control.OnClick is protected and LinkLabel has no PerformClick, so reflection
                // raises the link's Click as a mouse click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { System.EventArgs.Empty });
            }));
            // Searched among all open forms after the edit dialog has ended, because the
            // definitions view opens in a window of its own.
            var definitions = System.Windows.Forms.Application.OpenForms.Cast<Form>()
                .FirstOrDefault(f => ScreensHost.Find<Racs.Presentation.WindowsForms.Views.CustomFieldDefinitionMasterDetailsView>(f) != null);
            // Both windows are closed before the assertion, so a failed check leaves no form open.
            definitions?.Close();
            ((Control)list.View).FindForm().Close();
            Assert.NotNull(definitions);
        }

        [Fact]
        public void ThePersonDialogsDepartmentsEditorStoresTheRenamedDeletedAndAddedDepartmentsAndRefillsTheChoice()
        {
            var services = ScreensHost.CreateServices(_database);
            var departments = services.GetService<IServerProxy>().GetService<IUniversalDictionaryItemProxyService>();
            // Departments are UniversalDictionaryItems whose Type is the UserDepartment value,
            // stored as a short.
            var type = (short)UniversalDictionaryItemType.UserDepartment;
            _database.Save(new UniversalDictionaryItem { Name = "Finance", Type = type }, new UniversalDictionaryItem { Name = "Legal", Type = type });
            var person = new AccessUserPerson { Name = "Dan Dept" };
            _database.Save(person);
            string[] offered = null;

            Assert.True(ScreensHost.RunDialog(() => new AccessUserPersonEditViewPresenter(services, null).ShowDialog(r => { },
                new EditViewParameters { Id = person.ID }), dialog =>
            {
                PressAndWork(dialog, "ButtonDepartments", editor =>
                {
                    var view = ScreensHost.Find<UniversalDictionaryItemsEditView>(editor);
                    var rows = (GridView)ScreensHost.Find<GridControl>(view).MainView;
                    var name = ScreensHost.Find<TextEdit>(view, "txtName");
                    // The focused row handle is taken from the index in the view's item list,
                    // which relies on the grid's rows following that list's order.
                    rows.FocusedRowHandle = view.UniversalDictionaryItems.FindIndex(i => i.Name == "Finance");
                    name.Text = "Finance office";
                    // Setting Text does not move focus, so the handler that leaving the name box
                    // would run is called directly to store the typed name.
                    view.EventsHandler.OnNameLostFocusCommand();
                    rows.FocusedRowHandle = view.UniversalDictionaryItems.FindIndex(i => i.Name == "Legal");
                    // With Legal focused, Delete removes it; Add then appends a row with no name
                    // yet.
                    ScreensHost.Find<SimpleButton>(view, "btnDelete").PerformClick();
                    ScreensHost.Find<SimpleButton>(view, "btnAdd").PerformClick();
                    ScreensHost.Find<SimpleButton>(view, "btnOK").PerformClick();
                    Assert.True(editor.Visible); // a new department needs a name
                    name.Text = "Sales";
                    view.EventsHandler.OnNameLostFocusCommand();
                    ScreensHost.Find<SimpleButton>(view, "btnOK").PerformClick();
                });
                // Blank entries are dropped because the combo box may offer an empty choice beside
                // the stored departments.
                offered = ScreensHost.Find<ComboBox>(dialog, "Department").Items.Cast<object>().Select(i => i.ToString()).Where(n => n.Length > 0).ToArray();
                dialog.Close();
            }));
            // Expected in storage: Finance renamed to "Finance office", Legal gone and Sales
            // added. Both lists are sorted, so their order does not matter.
            Assert.Equal(new[] { "Finance office", "Sales" }, departments.GetByType(type).Select(d => d.Name).OrderBy(n => n));
            // The person dialog's combo box must offer the same two departments, which shows that
            // it was refilled after the editor closed.
            Assert.Equal(new[] { "Finance office", "Sales" }, offered.OrderBy(n => n));
        }

        [Fact]
        public void TheVisitorAddDialogTakesTheDataOfTheExistingVisitorChosen()
        {
            var services = ScreensHost.CreateServices(_database);
            _database.Save(new AccessUserVisitor { Name = "Vera Again", Email = "vera@example.org" }, new AccessUserVisitor { Name = "Otto Else" });
            string[] taken = null;

            // This add dialog is shown with no parameters.
            Assert.True(ScreensHost.RunDialog(() => new AccessUserVisitorAddViewPresenter(services, null).ShowDialog(r => { }), dialog =>
            {
                PressAndWork(dialog, "ButtonReadExistingVisitor", select =>
                {
                    ChooseRow(select, "Otto Else"); // the operator clicks another row, then Vera's
                    ChooseRow(select, "Vera Again");
                    ScreensHost.Find<SimpleButton>(select, "btnOK").PerformClick();
                    // The select dialog may already have closed on OK; it is closed here only if
                    // it is still showing.
                    if (select.Visible)
                    {
                        select.Close();
                    }
                });
                // Reads the Name and Email boxes in that order, matching the expected array.
                taken = new[] { "Name", "Email" }.Select(n => ScreensHost.Find<TextBox>(dialog, n).Text).ToArray();
                dialog.Close();
            }));
            Assert.Equal(new[] { "Vera Again", "vera@example.org" }, taken);
        }

        /// <summary>
        /// The RFT1000 provider, whose discovery asks the stand-in reader on this machine: the discovery's setting is read
        /// from the test runner's own configuration, which names no address.
        /// </summary>
        private class LoopbackReaderProvider : IFingerprintDeviceProvider
        {
            /// <summary>
            /// Sends the query from a loopback UDP socket with a system-chosen port to the
            /// discovery port, then waits in Receive for one reply.
            /// </summary>
            public IList<NetworkDeviceDTO> GetDevices()
            {
                using (var client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                {
                    // The 4 is the byte count of the ASCII query.
                    client.Send(System.Text.Encoding.ASCII.GetBytes("RFT?"), 4, new IPEndPoint(IPAddress.Loopback, RFTDeviceDiscover.DiscoveryPort));
                    IPEndPoint from = null;
                    // The reply is split on ';'. Field 0 gives the device name and field 2 its
                    // port, so a reply with fewer than three fields throws here.
                    var answer = System.Text.Encoding.ASCII.GetString(client.Receive(ref from)).Split(';');
                    // The address is fixed to loopback rather than taken from the reply's sender.
                    return new[] { new NetworkDeviceDTO { IPAddress = "127.0.0.1", Port = ushort.Parse(answer[2]), Name = answer[0] } };
                }
            }

            /// <summary>
            /// Creating the device is handed to the RFT1000 provider, so only discovery is
            /// redirected.
            /// </summary>
            public IFingerprintDevice CreateDevice(Dratara.Infrastructure.Device.ConnectionParameters parameters) =>
                new RFT1000FingerprintDeviceProvider().CreateDevice(parameters);
        }

        [Fact]
        public void TheFactorAddDialogGeneratesARandomPinAndReadsAFingerAtTheFingerprintReader()
        {
            var services = ScreensHost.CreateServices(_database);
            // Registering this provider under the name RFT1000 in the proxy's Unity container
            // replaces that named mapping, so later resolves of the name get the loopback
            // provider.
            services.GetService<IServerProxy>().GetService<IUnityContainer>()
                .RegisterType<IFingerprintDeviceProvider, LoopbackReaderProvider>("RFT1000");
            string pin = null, pinTaken = null, fingerTaken = null;

            // The reader listens on the discovery port for the whole dialog run and is disposed
            // after it. Its Finger bytes are what a read should deliver.
            using (var reader = new RFT1000Reader(RFTDeviceDiscover.DiscoveryPort) { Finger = new byte[] { 0x5A, 0x01, 0xC3 } })
            {
                Assert.True(ScreensHost.RunDialog(() => new CredentialAuthenticationFactorAddViewPresenter(services, null).ShowDialog(r => { },
                    new AddViewParameters()), dialog =>
                {
                    var value = ScreensHost.Find<TextBox>(dialog, "Value");
                    PressAndWork(dialog, "ButtonGenerateRandomPin", shown =>
                    {
                        pin = ScreensHost.Find<TextBox>(shown, "Pin").Text;
                        Press(shown, "btnOK");
                    });
                    // Confirming the PIN dialog should put the generated PIN into the Value box.
                    pinTaken = value.Text;
                    Press(dialog, "ButtonReadFromFingerprintReader");
                    // Read again after the reader button: the finger's value should replace the
                    // PIN.
                    fingerTaken = value.Text;
                    dialog.Close();
                }));
            }
            Assert.Empty(ScreensHost.Errors(services));
            // The PIN must be exactly four digits.
            Assert.Matches("^[0-9]{4}$", pin);
            Assert.Equal(pin, pinTaken);
            // The three bytes are expected as uppercase hex, two characters per byte, in their
            // order.
            Assert.Equal("5A01C3", fingerTaken);
        }
    }
}

/*
 * Drives the controller device dialogs (clock, communication key, licence, firmware,
 * initialization, remote commands, discovery) through their presenters on a Unity container set up
 * with the data, licensing and MC16 communication extensions. AddController stores a communication
 * server, network and controller in the migrated database and adds a matching controller to
 * _server, which answers under its own key and records what it receives. A dialog's work is armed
 * with OnDialog before ShowDialog blocks in the modal loop. Assertions compare the recorded
 * controller state, the stored entities and the messages caught by TestViewLoader.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using MC16CommunicationServer;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Infrastructure.Data.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.DomainServices.CommunicationKeyChanger;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The controllers' device screens as the program joins them: their presenters on 059+062's views, the data services
    /// and the MC16 communication the application registers, on a migrated database whose network the stand-in
    /// communication server serves.
    /// </summary>
    public class ControllersScreensTests : IClassFixture<MigratedDatabase>, IDisposable
    {
        /// <summary>
        /// Keeps the last error and info message instead of showing them, so tests can assert the
        /// text a dialog reported.
        /// </summary>
        private class TestViewLoader : Dratara.Racs.Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
            public string Error { get; private set; }

            public string Info { get; private set; }

            /// <summary>
            /// Only the last error is kept; a later one overwrites an earlier one.
            /// </summary>
            public override void ShowError(string message, string caption = null)
            {
                Error = message;
            }

            public override void ShowInfo(string message, string caption = null)
            {
                Info = message;
            }
        }

        private readonly MigratedDatabase _database;
        private readonly ServiceContainer _services = new ServiceContainer();
        private readonly TestViewLoader _viewLoader = new TestViewLoader();
        /// <summary>
        /// Listens on the loopback interface; its Port is what AddController's server records point
        /// at.
        /// </summary>
        private readonly StandInCommunicationServer _server = new StandInCommunicationServer(IPAddress.Loopback);
        private readonly IAccessControllerProxyService _controllers;
        private readonly IServerProxy _serverProxy;
        /// <summary>
        /// Static so every controller added in the run gets its own port, even though xUnit builds
        /// a new instance for each test.
        /// </summary>
        private static int _lastPort;

        public ControllersScreensTests(MigratedDatabase database)
        {
            _database = database;
            // The extensions register the data context, repositories, data services,
            // authorization, licensing and MC16 communication; the registrations after them bind
            // the remaining interfaces.
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.AddNewExtension<MC16CommunicationExtension>();
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            container.RegisterType<IUpdateFirmwareCommand, UpdateFirmwareCommand>();
            // A single server proxy per container, so every service resolved from it shares the
            // same instance.
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            // The general interfaces are bound to the objects resolved for their Racs-specific
            // ones, so both names give the same instance.
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            container.RegisterInstance<IOperatorProxyService>(container.Resolve<IRacsOperatorsService>());
            var serverProxy = container.Resolve<IServerProxy>();
            _services.AddService<IServerProxy>(serverProxy);
            _services.AddService<IViewLoader>(_viewLoader);
            // Lets presenters create other presenters; the licence and firmware tests open their
            // dialogs through it with CreatePresenterInstance.
            _services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(_services, null));
            _controllers = serverProxy.GetService<IAccessControllerProxyService>();
            _serverProxy = serverProxy;
            // Static caches the views read look and feel and images from, set before any view is
            // built.
            ViewServicesCache.LookAndFeelService = new LookAndFeelService();
            ViewServicesCache.SystemImageService = new VisoImageService(ViewServicesCache.LookAndFeelService);
        }

        public void Dispose()
        {
            // Only the server is disposed; the database belongs to the fixture and outlives this
            // instance.
            _server.Dispose();
        }

        /// <summary>A controller on a network that the stand-in server serves, which answers under the key given.</summary>
        private AccessController AddController(string name, string storedKey, string controllersKey, out StandInController controller)
        {
            // The server record points at _server's port, so commands for this controller's
            // network reach _server.
            var server = new CommunicationServer { Name = name + " server", ServiceAddress = "127.0.0.1", ServicePort = _server.Port, IsActive = true };
            var accessController = new AccessController
            {
                Name = name, Address = "127.0.0.1", AddressWithPort = "127.0.0.1:" + (7000 + ++_lastPort), CommunicationKey = storedKey
            };
            // The server is saved first so its new ID can go into the network's
            // CommunicationServerID before the controller is added.
            using (var context = _database.ContextFactory.Create())
            {
                context.Add(server);
                context.SaveChanges();
                accessController.Network = new Network { Name = name + " LAN", CommunicationServerID = server.ID };
                context.Add(accessController);
                context.SaveChanges();
            }
            // Registered under the same address-with-port; controllersKey may differ from
            // storedKey, which makes the controller refuse commands sent with the stored key.
            controller = _server.AddController(accessController.AddressWithPort, controllersKey);
            return accessController;
        }

        [Fact]
        public void The_clock_dialog_sets_the_controller_to_the_time_entered()
        {
            var accessController = AddController("Clock", "C0FFEE", "C0FFEE", out var controller);
            object result = null;
            OnDialog(dialog =>
            {
                // Unticked so the date editor's value is sent instead of a default.
                Find<CheckEdit>(dialog, "checkEdit_setDefaultValue").Checked = false;
                Find<DateEdit>(dialog, "dateEdit_clockValue").DateTime = new DateTime(2026, 3, 1, 8, 30, 0);
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });

            new AccessControllerSetClockViewPresenter(_services, null).ShowDialog(r => result = r, new EditViewParameters { Id = accessController.ID });

            Assert.Equal(EditViewDialogResult.Success, result);
            // The controller records its clock as text in year-month-day hour:minute:second form.
            Assert.Equal("2026-03-01 08:30:00", controller.Clock);
        }

        [Fact]
        public void The_key_dialog_sends_a_key_given_twice_alike_and_stores_it_once_the_controller_took_it()
        {
            var accessController = AddController("Key", "C0FFEE", "C0FFEE", out var controller);
            object result = null;
            string keyAfterMismatch = null;
            OnDialog(dialog =>
            {
                Find<TextEdit>(dialog, "txtCommunicationKey").Text = "ABCD";
                // The confirmation differs by one character, so this OK must send nothing.
                Find<TextEdit>(dialog, "txtCommunicationKeyConfirmation").Text = "ABCE";
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
                // Read straight after the mismatched OK: the controller must still hold its old
                // key.
                keyAfterMismatch = controller.CommunicationKey;
                // The dialog stays open after the mismatch, so the same dialog is corrected and
                // confirmed.
                Find<TextEdit>(dialog, "txtCommunicationKeyConfirmation").Text = "ABCD";
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });

            new AccessControllerChangeKeyViewPresenter(_services, null).ShowDialog(r => result = r, new EditViewParameters { Id = accessController.ID });

            Assert.Equal("C0FFEE", keyAfterMismatch);
            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Equal("ABCD", controller.CommunicationKey);
            Assert.Equal("ABCD", _controllers.GetById(accessController.ID).CommunicationKey);
        }

        [Fact]
        public void A_key_the_controller_refuses_is_shown_as_its_error_and_not_stored()
        {
            // The stored and the controller's keys differ, so the controller refuses the change.
            var accessController = AddController("Refusing", "C0FFEE", "BEEF", out var controller);
            OnDialog(dialog =>
            {
                Find<TextEdit>(dialog, "txtCommunicationKey").Text = "ABCD";
                Find<TextEdit>(dialog, "txtCommunicationKeyConfirmation").Text = "ABCD";
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
                // Cancel closes the dialog, which the refused OK left open.
                Find<SimpleButton>(dialog, "btnCancel").PerformClick();
            });

            new AccessControllerChangeKeyViewPresenter(_services, null).ShowDialog(r => { }, new EditViewParameters { Id = accessController.ID });

            // Neither side changes: the controller keeps its own key and the stored key stays as
            // it was.
            Assert.Equal("Wrong communication key.", _viewLoader.Error);
            Assert.Equal("BEEF", controller.CommunicationKey);
            Assert.Equal("C0FFEE", _controllers.GetById(accessController.ID).CommunicationKey);
        }

        [Fact]
        public void The_key_list_gives_the_new_key_to_each_ticked_controller_and_shows_which_refused_it()
        {
            var taking = AddController("Taking", "C0FFEE", "C0FFEE", out var takingController);
            // The discard drops the refusing controller; only its row's status is checked.
            var refusing = AddController("Refusing list", "C0FFEE", "BEEF", out _);
            var skipped = AddController("Skipped", "C0FFEE", "C0FFEE", out var skippedController);
            BindingList<ControllerChangeKeyViewData> rows = null;
            OnDialog(dialog =>
            {
                rows = (BindingList<ControllerChangeKeyViewData>)Find<GridControl>(dialog, "gridControlControllers").DataSource;
                // Enable is the row's tick; unticking it leaves this controller out of the send.
                rows.Single(row => row.ControllerID == skipped.ID).Enable = false;
                Find<TextEdit>(dialog, "txtCommunicationKey").Text = "ABCD";
                Find<TextEdit>(dialog, "txtCommunicationKeyConfirmation").Text = "ABCD";
                Find<SimpleButton>(dialog, "btnSendNewKey").PerformClick();
                Find<SimpleButton>(dialog, "btnClose").PerformClick();
            }, "btnSendNewKey");

            new AccessControllerChangeKeyListViewPresenter(_services, null).ShowDialog(r => { });

            // The statuses are read from the same rows the grid showed, which the send updated.
            Assert.Equal(KeyChangeResult.KeyChanged, rows.Single(row => row.ControllerID == taking.ID).Status);
            Assert.Equal("ABCD", takingController.CommunicationKey);
            Assert.Equal("ABCD", _controllers.GetById(taking.ID).CommunicationKey);
            var refused = rows.Single(row => row.ControllerID == refusing.ID);
            Assert.Equal(KeyChangeResult.Error, refused.Status);
            Assert.Equal("Wrong communication key.", refused.StatusDescription);
            Assert.Equal("C0FFEE", _controllers.GetById(refusing.ID).CommunicationKey);
            Assert.Equal("C0FFEE", skippedController.CommunicationKey);
        }

        [Fact]
        public void The_licence_dialog_loads_the_licence_file_into_the_controller()
        {
            var accessController = AddController("Licensed", "C0FFEE", "C0FFEE", out var controller);
            object result = null;
            OnDialog(dialog =>
            {
                Find<MemoEdit>(dialog, "txtLicenseContent").Text = "Controller licence\nDoors=8";
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });

            // Created through the presenter manager by its interface instead of being built
            // directly.
            _services.GetService<IViewPresenterManager>().CreatePresenterInstance<Dratara.Application.Presenters.StandardView.Common.IAccessControllerSetLicenseViewPresenter>()
                .ShowDialog(r => result = r, new EditViewParameters { Id = accessController.ID });

            Assert.Equal(EditViewDialogResult.Success, result);
            // The memo text, line break included, reaches the controller unchanged.
            Assert.Equal("Controller licence\nDoors=8", controller.LicenseFile);
        }

        [Fact]
        public void The_firmware_list_loads_the_file_chosen_into_each_ticked_controller_and_shows_which_refused_it()
        {
            var taking = AddController("Firmware", "C0FFEE", "C0FFEE", out var takingController);
            var refusing = AddController("Firmware refused", "C0FFEE", "BEEF", out _);
            // A temporary file with four known bytes is loaded as the firmware and deleted once
            // the dialog returns.
            var firmwareFile = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllBytes(firmwareFile, new byte[] { 1, 2, 3, 4 });
            ControllerUpdateFirmwareViewData[] rows = null;
            object result = null;
            string shownFile = null;
            OnDialog(dialog =>
            {
                var shown = (BindingList<ControllerUpdateFirmwareViewData>)Find<GridControl>(dialog, "gridControlControllers").DataSource;
                // Unselecting all first leaves only this test's two controllers ticked, whatever
                // other tests stored.
                Find<SimpleButton>(dialog, "btnUnselectAll").PerformClick();
                shown.Where(row => row.ControllerID == taking.ID || row.ControllerID == refusing.ID).ToList().ForEach(row => row.Enable = true);
                var chooser = Find<ButtonEdit>(dialog, "btnSelectFile");
                chooser.Text = firmwareFile;
                // the file chooser shows the chosen file beside its button
                shownFile = chooser.MaskBox.Visible && chooser.Controls.OfType<System.Windows.Forms.Button>().Single().Visible ? chooser.MaskBox.Text : null;
                Find<SimpleButton>(dialog, "btnSendFirmware").PerformClick();
                // Copied before closing so the statuses can be checked after the dialog is gone.
                rows = shown.ToArray();
                Find<SimpleButton>(dialog, "btnClose").PerformClick();
            }, "btnSendFirmware");

            _services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessControllerUpdateFirmwareListViewPresenter>()
                .ShowDialog(r => result = r, new AccessControllerUpdateFirmwareListViewParameters());
            System.IO.File.Delete(firmwareFile);

            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Equal(firmwareFile, shownFile);
            Assert.Equal(ControllerUpdateFirmwareViewData.ControllerUpdateFirmwareStatus.Success, rows.Single(row => row.ControllerID == taking.ID).Status);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, takingController.Firmware);
            var refused = rows.Single(row => row.ControllerID == refusing.ID);
            Assert.Equal(ControllerUpdateFirmwareViewData.ControllerUpdateFirmwareStatus.Failure, refused.Status);
            Assert.Equal("Wrong communication key.", refused.StatusDescription);
        }

        [Fact]
        public void The_initialization_stores_the_devices_the_controller_found_that_are_not_stored_yet()
        {
            var accessController = AddController("Initialized", "C0FFEE", "C0FFEE", out var controller);
            // The controller reports devices at internal addresses 1 and 2.
            controller.Devices[1] = "Reader 1";
            controller.Devices[2] = "Expander 2";
            var devices = _serverProxy.GetService<IDeviceService>();
            // Address 1 is already stored, so the initialization must add only address 2.
            devices.Insert(new Device { Name = "Reader 1", AccessControllerID = accessController.ID, InternalAddress = 1 });
            object result = null;
            OnDialog(dialog =>
            {
                Find<SimpleButton>(dialog, "btnStart").PerformClick();
                Find<SimpleButton>(dialog, "btnClose").PerformClick();
            }, "btnStart");

            new ControllerInitializationViewPresenter(_services, null).ShowDialog(r => result = r, new ControllerInitializationViewParameters(accessController.ID));

            Assert.Equal(StandardDialogResult.Success, result);
            // Ordering by InternalAddress and joining address and name gives "1 Reader 1" and "2
            // Expander 2"; a second Reader 1 would make three entries.
            Assert.Equal(new[] { "1 Reader 1", "2 Expander 2" },
                devices.GetByAccessControllerId(accessController.ID).OrderBy(d => d.InternalAddress).Select(d => d.InternalAddress + " " + d.Name));
            Assert.True(_controllers.GetById(accessController.ID).IsInitialized);
        }

        [Fact]
        public void A_remote_command_runs_the_function_chosen_on_the_door_with_a_door_of_its_controller_as_parameter()
        {
            var accessController = AddController("Remote", "C0FFEE", "C0FFEE", out var controller);
            var door = new AccessDoor { Name = "Front door", AccessControllerID = accessController.ID };
            using (var context = _database.ContextFactory.Create())
            {
                context.Add(door);
                // ParameterType AccessDoor makes the command carry a door of the controller as its
                // parameter.
                context.Add(new Function { Code = 4711, CodeAndName = "4711 Open", DisplayName = "Open", ParameterType = ParameterType.AccessDoor });
                context.SaveChanges();
            }
            object result = null;
            OnDialog(dialog =>
            {
                Find<LookUpEdit>(dialog, "lueFunction").EditValue = 4711;
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });

            new AccessControllerRemoteCommandViewPresenter(_services, null).ShowDialog(r => result = r,
                new AccessControllerRemoteCommandViewParameters((short)RacsSystemObjectCodes.AccessDoor, door.ID));

            Assert.Equal(EditViewDialogResult.Success, result);
            // Recorded as object type/object ID: function(parameter); with door ID 12 the expected
            // entry is "1042/12: 4711(12)", the door itself being the parameter.
            Assert.Equal(new[] { "1042/" + door.ID + ": 4711(" + door.ID + ")" }, controller.RemoteCommands);
        }

        [Fact]
        public void A_control_commands_remote_command_runs_on_its_controller()
        {
            var accessController = AddController("Command", "C0FFEE", "C0FFEE", out var controller);
            var command = new ControlCommand { Name = "Siren", AccessControllerID = accessController.ID };
            using (var context = _database.ContextFactory.Create())
            {
                context.Add(command);
                context.Add(new Function { Code = 4713, CodeAndName = "4713 Run", DisplayName = "Run" });
                context.SaveChanges();
            }
            object result = null;
            OnDialog(dialog =>
            {
                Find<LookUpEdit>(dialog, "lueFunction").EditValue = 4713;
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });

            new AccessControllerRemoteCommandViewPresenter(_services, null).ShowDialog(r => result = r,
                new AccessControllerRemoteCommandViewParameters((short)RacsSystemObjectCodes.ControlCommand, command.ID));

            Assert.Equal(EditViewDialogResult.Success, result);
            // A function without a parameter type sends 0 as its parameter.
            Assert.Equal(new[] { (short)RacsSystemObjectCodes.ControlCommand + "/" + command.ID + ": 4713(0)" }, controller.RemoteCommands);
        }

        [Fact]
        public void The_door_group_lists_remote_command_and_the_device_objects_lists_set_pattern_reach_the_controller()
        {
            var accessController = AddController("Group", "C0FFEE", "C0FFEE", out var controller);
            var group = new AccessDoorGroup { Name = "Ground floor", AccessControllerID = accessController.ID };
            using (var context = _database.ContextFactory.Create())
            {
                context.Add(group);
                context.Add(new Function { Code = 4714, CodeAndName = "4714 Lock", DisplayName = "Lock" });
                context.SaveChanges();
            }
            var list = new AccessDoorGroupListViewPresenter(_services, null);
            // Opened with the controller's ID, so the list works on the door groups of that
            // controller.
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = accessController.ID });
            OnDialog(dialog =>
            {
                Find<LookUpEdit>(dialog, "lueFunction").EditValue = 4714;
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });

            // Opens the remote command dialog that OnDialog above is waiting for.
            list.OnExecuteRemoteCommand();

            Assert.Equal(new[] { (short)RacsSystemObjectCodes.AccessDoorGroup + "/" + group.ID + ": 4714(0)" }, controller.RemoteCommands);
            ((Control)list.View).FindForm()?.Close();

            // the output's pattern set from the device objects list is sent to its line, and the state it answers is shown
            controller.Devices[3] = "Output board";
            var devices = _serverProxy.GetService<IDeviceService>();
            // Insert returns the new device's ID, which opens its objects list below.
            var deviceId = devices.Insert(new Device { Name = "Output board", AccessControllerID = accessController.ID, InternalAddress = 3 });
            devices.InsertDeviceObject(new DeviceObject { DeviceID = deviceId, ObjectKind = (byte)DeviceObjectKind.Out, ObjectName = "OUT1", DisplayName = "Siren" });
            var outputs = new DeviceObjectListViewPresenter(_services, null);
            outputs.ShowView(ShowMode.Document, new MasterDetailsViewParameters { Id = deviceId });
            OnDialog(dialog =>
            {
                Find<TextBox>(dialog, "Pattern").Text = "1100";
                Find<NumericUpDown>(dialog, "Priority").Value = 2;
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });

            outputs.OnSetOutputPatternCommand();

            // The controller records outputs under device address and object name, here "3/OUT1".
            Assert.Equal("1100", controller.Outputs["3/OUT1"]);
            // The info message shows the state the controller answered for the output.
            Assert.Equal("OUT1: 1100", _viewLoader.Info);
            ((Control)outputs.View).FindForm()?.Close();
        }

        [Fact]
        public void A_composite_command_runs_its_remote_commands_on_the_controllers_of_their_objects()
        {
            var accessController = AddController("Composite", "C0FFEE", "C0FFEE", out var controller);
            var door = new AccessDoor { Name = "Back door", AccessControllerID = accessController.ID };
            // The composite command runs on the controller's server; ?? 0 gives 0 when the network
            // has no server ID.
            var composite = new CompositeCommand { Name = "Close all", CommunicationServerID = accessController.Network.CommunicationServerID ?? 0 };
            using (var context = _database.ContextFactory.Create())
            {
                context.Add(door);
                context.Add(composite);
                context.SaveChanges();
            }
            // Added through the service before the dialog opens, so executing runs exactly this
            // remote command.
            _services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>().AddRemoteCommand(composite.ID, new CompositeCommandRemoteCommand
            {
                CompositeCommandID = composite.ID, ObjectType = (short)RacsSystemObjectCodes.AccessDoor, ObjectID = door.ID, FunctionCode = 4712, FunctionParameter = "3"
            });
            object result = null;
            OnDialog(dialog => Find<SimpleButton>(dialog, "btnOK").PerformClick());

            new CompositeCommandExecuteViewPresenter(_services, null).ShowDialog(r => result = r, new EditViewParameters { Id = composite.ID });

            Assert.Equal(EditViewDialogResult.Success, result);
            // The stored FunctionParameter "3" is sent as it stands.
            Assert.Equal(new[] { "1042/" + door.ID + ": 4712(3)" }, controller.RemoteCommands);
        }

        [Fact]
        public void The_discovery_lists_the_controllers_the_server_finds_and_adding_them_stays_behind_the_licence()
        {
            var stored = AddController("Discovered", "C0FFEE", "C0FFEE", out _);
            // A second controller on _server that is not stored and has its own key and signature.
            _server.AddController("127.0.0.1:6999", "BEEF").Signature = "MC16 new";
            CheckableAccessController[] offered = null;
            OnDialog(dialog =>
            {
                // The grid's data source holds the controllers the discovery found, read before
                // anything is added.
                offered = ((System.Collections.IList)Find<GridControl>(dialog, "gridControl").DataSource).Cast<CheckableAccessController>().ToArray();
                Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                // Selecting all and OK tries to add the new controller, which the licence check
                // refuses.
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
                Find<SimpleButton>(dialog, "btnCancel").PerformClick();
            });

            new AccessControllerDiscoveryViewPresenter(_services, null).ShowDialog(r => { },
                new AccessControllerDiscoveryViewParameters(0, true) { Id = stored.NetworkID.Value });

            // Ordering puts the stored controller first; it shows the status Stored, while the new
            // one has an empty status.
            Assert.Equal(new[] { stored.AddressWithPort + " Stored", "127.0.0.1:6999 " },
                offered.Select(c => c.Address + " " + c.Status).OrderByDescending(c => c.StartsWith(stored.AddressWithPort)));
            Assert.StartsWith("The licence allows 0 object(s)", _viewLoader.Error);
            // Still one controller on the network: nothing was added.
            Assert.Single(_controllers.GetByNetworkId(stored.NetworkID.Value));
        }

        [Fact]
        public void The_add_dialogs_discovery_puts_the_address_of_the_controller_chosen_on_the_networks_server_in_its_address()
        {
            var stored = AddController("Chosen", "C0FFEE", "C0FFEE", out _);
            string address = null;
            OnDialog(add =>
            {
                // Armed before the Discovery button is clicked, and waits for the discovery
                // dialog's btnRefresh since that dialog is recognized by it.
                OnDialog(discovery =>
                {
                    ((DevExpress.XtraGrid.Views.Grid.GridView)Find<GridControl>(discovery, "gridControl").MainView).SelectRow(0);
                    Find<SimpleButton>(discovery, "btnOK").PerformClick();
                    Find<SimpleButton>(discovery, "btnCancel").PerformClick();
                }, "btnRefresh");
                // Opens discovery; when it returns, the chosen controller's address is in the
                // Address box.
                Find<Button>(add, "ButtonDiscovery").PerformClick();
                address = Find<TextBox>(add, "Address").Text;
                // Closed by hand so the add presenter's ShowDialog returns without adding.
                add.Close();
            });

            new AccessControllerAddViewPresenter(_services, null).ShowDialog(r => { }, new AddViewParameters { Id = stored.NetworkID.Value });

            Assert.Equal(stored.AddressWithPort, address);
        }

        /// <summary>Acts on the next dialog shown, once its button (OK) is on screen.</summary>
        private static void OnDialog(Action<Form> act, string button = "btnOK")
        {
            // A WinForms timer ticks on the UI thread inside the modal loop ShowDialog runs,
            // polling every 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                // A visible modal form alone is not enough: polling goes on until the expected
                // button exists, so a dialog without it is passed over.
                if (dialog == null || Find<SimpleButton>(dialog, button) == null)
                {
                    return;
                }
                // Disposing stops the timer before act, so the nested OnDialog calls and dialogs
                // that act opens cannot retrigger it.
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants and gives null when no control of that name and type
            // exists, which OnDialog takes as not ready yet.
            return root.Controls.Find(name, true).OfType<T>().FirstOrDefault();
        }
    }
}

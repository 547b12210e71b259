/*
 * Checks the virtual controller screens the way the tree opens them: presenters are created by
 * interface through the IViewPresenterManager in the services, on a migrated database. The add
 * dialog and the server dialogs reach a virtual controller service over the network once the
 * remote adapter factory is registered in the server proxy's Unity container.
 * StandInVirtualControllerService listens on loopback and runs the controllers a test asks for, so
 * the dialogs' results can be compared with what it runs. Some tests replace services in the
 * container to capture the messages shown or the presenters requested, and every form a test opens
 * is closed before the final assertions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.Unity;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Images;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.VirtualController.WebService;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Dratara.Application.Tests;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView;
using VirtualControllerService;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The virtual controllers' document and add dialog as the tree opens them: by their interfaces through the presenter
    /// manager, on the views the program's loader finds, the application's data services and a migrated database.
    /// </summary>
    public class VirtualControllersDialogsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Shared by all tests; each test builds its own service container from it.
        /// </summary>
        private readonly MigratedDatabase _database;

        public VirtualControllersDialogsTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void A_communication_servers_virtual_controllers_document_lists_only_its_controllers()
        {
            var services = ScreensHost.CreateServices(_database);
            // Two communication servers; only controllers whose CommunicationServerID is that of
            // own may appear.
            var own = new CommunicationServer { Name = "VC own server", ServiceAddress = "127.0.0.1", IsActive = true };
            var other = new CommunicationServer { Name = "VC other server", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(own, other);
            var server = new VirtualControllerServer { Name = "VC server", Address = "127.0.0.1", CommunicationServerID = own.ID };
            _database.Save(server);
            _database.Save(new VirtualController { Name = "Galaxy panel", Address = "127.0.0.1", VirtualControllerServerID = server.ID, CommunicationServerID = own.ID },
                new VirtualController { Name = "Elsewhere", Address = "127.0.0.1", VirtualControllerServerID = server.ID, CommunicationServerID = other.ID });

            // The run parameter names the master communication server by its ID, and ForMaster
            // parameters with the same ID limit the list to that server.
            var presenter = services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IVirtualControllerMasterDetailsViewPresenter>("CommunicationServerID " + own.ID);
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ForMaster, Id = own.ID });
            var view = (Control)presenter.View;
            try
            {
                ScreensHost.Pump();
                // Exactly one row, so the controller under the other communication server must be
                // left out.
                Assert.Equal(new[] { "Galaxy panel" }, ScreensHost.Column(view, "Name"));
            }
            finally
            {
                view.FindForm()?.Close();
            }
        }

        [Fact]
        public void The_add_dialog_asks_the_servers_service_and_with_none_answering_stores_no_controller()
        {
            var services = ScreensHost.CreateServices(_database);
            var proxy = services.GetService<IServerProxy>();
            // Registering the remote adapter factory makes the dialog contact a service at the
            // server's address and port.
            proxy.GetService<IUnityContainer>().RegisterType<IVirtualControllerServiceAdapterFactory, RemoteVirtualControllerServiceAdapterFactory>();
            // Port 1, where the test expects no service to answer.
            var server = new VirtualControllerServer { Name = "Unreachable VC server", Address = "127.0.0.1", Port = 1 };
            _database.Save(server);

            var add = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IVirtualControllerAddViewPresenter>();
            object result = null;
            Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => result = r, new AddViewParameters { Id = server.ID }), dialog =>
            {
                // With no service answering, the controller lookup must be disabled.
                Assert.False(ScreensHost.Find<LookUpEdit>(dialog, "lueVirtualController").Enabled);
                // OK must leave the dialog open, because there is nothing to store; the test then
                // closes the dialog, and the callback must receive Canceled.
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                Assert.True(dialog.Visible);
                dialog.Close();
            }));
            Assert.Equal(AddViewDialogResult.Canceled, result);
            // No controller row may exist for this server afterwards.
            Assert.Empty(proxy.GetService<IVirtualControllerProxyService>().GetByVirtualControllerServerId(server.ID));
        }

        [Fact]
        public void The_add_dialog_stores_a_controller_its_servers_service_runs_as_a_fire_protection_system()
        {
            var services = ScreensHost.CreateServices(_database);
            var proxy = services.GetService<IServerProxy>();
            proxy.GetService<IUnityContainer>().RegisterType<IVirtualControllerServiceAdapterFactory, RemoteVirtualControllerServiceAdapterFactory>();
            // The service is disposed at the end of the using block, after the dialog has stored
            // its controller.
            using (var service = new StandInVirtualControllerService(IPAddress.Loopback))
            {
                // Runs one Esser controller named "Esser"; its first argument, 0, is the system
                // value the add dialog lists for it.
                service.Run(0, VirtualControllerTypes.FPS_ESSER_VIRTUAL_CONTROLLER, "Esser");
                // The server's port is taken from the running service, so the dialog connects to
                // that service.
                var server = new VirtualControllerServer { Name = "Fire VC server", Address = "127.0.0.1", Port = service.Port };
                _database.Save(server);

                var add = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IVirtualControllerAddViewPresenter>();
                // OK is clicked at once, which stores the controller the service reports.
                Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => { }, new AddViewParameters { Id = server.ID }), dialog =>
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick()));
                var stored = proxy.GetService<IVirtualControllerProxyService>().GetByVirtualControllerServerId(server.ID).Single();
                // The name and DisplayType both come from the service's "Esser"; the fire
                // protection flag must be set and the alarm flag cleared.
                Assert.Equal(new object[] { "Esser", "Esser", true, false }, new object[] { stored.Name, stored.DisplayType, stored.IsFireProtectionSystem, stored.IsAlarmSystem });
            }
        }

        [Fact]
        public void The_add_dialog_offers_the_systems_of_the_controllers_the_service_runs_and_stores_one_of_another_system()
        {
            var services = ScreensHost.CreateServices(_database);
            var proxy = services.GetService<IServerProxy>();
            proxy.GetService<IUnityContainer>().RegisterType<IVirtualControllerServiceAdapterFactory, RemoteVirtualControllerServiceAdapterFactory>();
            using (var service = new StandInVirtualControllerService(IPAddress.Loopback))
            {
                service.Run(0, VirtualControllerTypes.FPS_ESSER_VIRTUAL_CONTROLLER, "Esser");
                // A second controller under system 2, so the dialog must offer systems 0 and 2, in
                // that order.
                service.Run(2, VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, "KONE group controller");
                var server = new VirtualControllerServer { Name = "Lift VC server", Address = "127.0.0.1", Port = service.Port };
                _database.Save(server);
                object[] systems = null;

                var add = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IVirtualControllerAddViewPresenter>();
                Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => { }, new AddViewParameters { Id = server.ID }), dialog =>
                {
                    var system = ScreensHost.Find<ImageComboBoxEdit>(dialog, "cmbVirtualControllerSystem");
                    systems = system.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Select(i => i.Value).ToArray();
                    // Choosing system 2 before OK makes the dialog store the KONE group controller
                    // instead of the Esser one.
                    system.EditValue = (byte)2;
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));
                // Single: exactly one controller may be stored for this server.
                var stored = proxy.GetService<IVirtualControllerProxyService>().GetByVirtualControllerServerId(server.ID).Single();
                Assert.Equal(new object[] { (byte)0, (byte)2 }, systems);
                Assert.Equal(("KONE group controller", VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER), (stored.Name, stored.Type));
            }
        }

        [Fact]
        public void A_virtual_controllers_node_stops_its_controller_on_the_service_it_runs_on()
        {
            var services = ScreensHost.CreateServices(_database);
            services.AddService<ICommandManager>(new CommandManager(services));
            services.AddService<ISystemImageService>(ViewServicesCache.SystemImageService);
            services.GetService<IServerProxy>().GetService<IUnityContainer>().RegisterType<IVirtualControllerServiceAdapterFactory, RemoteVirtualControllerServiceAdapterFactory>();
            using (var service = new StandInVirtualControllerService(IPAddress.Loopback))
            {
                // Two controllers run on the service; stopping the Galaxy node's controller must
                // leave the Otis controller running.
                service.Run(0, VirtualControllerTypes.GALAXY_VIRTUAL_CONTROLLER, "Galaxy");
                service.Run(0, VirtualControllerTypes.OTIS_VIRTUAL_CONTROLLER, "Otis");
                var server = new VirtualControllerServer { Name = "Alarm VC server", Address = "127.0.0.1", Port = service.Port };
                _database.Save(server);
                // The stored controller's type and the service's port tell the node which running
                // controller to stop.
                var controller = new VirtualController { Name = "Galaxy", Type = VirtualControllerTypes.GALAXY_VIRTUAL_CONTROLLER, Address = "127.0.0.1", Port = service.Port, VirtualControllerServerID = server.ID };
                _database.Save(controller);
                var node = new VirtualControllerTreeNodeViewPresenter(services, null) { View = new VirtualControllerTreeNodeView(new RecordingTreeView { CurrentNodeId = controller.ID }) };

                // The node must load its own data, reporting Success, before the stop is
                // attempted.
                Assert.Equal(GetDataFromDatasourceResult.Success, node.GetNodeDataFromDatasource());
                node.TryStopVirtualController();

                // Runs reports whether the service still runs a controller of the given type.
                Assert.Equal(new[] { false, true }, new[] { service.Runs(VirtualControllerTypes.GALAXY_VIRTUAL_CONTROLLER), service.Runs(VirtualControllerTypes.OTIS_VIRTUAL_CONTROLLER) });
            }
        }

        /// <summary>The program's view loader base; the messages it would show in a message box are kept, with their captions.</summary>
        private class ShownMessages : Presentation.WindowsForms.Common.RacsBaseViewLoader
        {
            /// <summary>
            /// Each entry is the caption, a colon and a space, then the message; a null caption
            /// adds nothing before the separator.
            /// </summary>
            public readonly List<string> Shown = new List<string>();

            public override void ShowError(string message, string caption = null) => Shown.Add(caption + ": " + message);

            public override void ShowInfo(string message, string caption = null) => Shown.Add(caption + ": " + message);
        }

        [Fact]
        public void The_server_dialogs_test_connection_says_whether_the_service_at_their_address_answers()
        {
            var services = ScreensHost.CreateServices(_database);
            var messages = new ShownMessages();
            // Replacing the view loader sends error and info messages into this list instead of a
            // message box.
            services.AddService<IViewLoader>(messages);
            services.GetService<IServerProxy>().GetService<IUnityContainer>().RegisterType<IVirtualControllerServiceAdapterFactory, RemoteVirtualControllerServiceAdapterFactory>();
            var silent = new VirtualControllerServer { Name = "Silent VC server", Address = "127.0.0.1", Port = 1 };
            _database.Save(silent);
            var manager = services.GetService<IViewPresenterManager>();
            using (var service = new StandInVirtualControllerService(IPAddress.Loopback))
            {
                // Runs a Galaxy controller under system 1; the reply to Test Connection must name
                // it.
                service.Run(1, VirtualControllerTypes.GALAXY_VIRTUAL_CONTROLLER, "Galaxy");
                Assert.True(ScreensHost.RunDialog(() => manager.CreatePresenterInstance<IVirtualControllerServerAddViewPresenter>().ShowDialog(r => { }, new AddViewParameters()), dialog =>
                {
                    ScreensHost.Find<TextEdit>(dialog, "txtIpAddress").Text = "127.0.0.1";
                    // The port comes from the running service, so Test Connection reaches it.
                    ScreensHost.Find<SpinEdit>(dialog, "spinPort").EditValue = service.Port;
                    ScreensHost.Find<SimpleButton>(dialog, "btnTestConnection").PerformClick();
                    dialog.Close();
                }));
            }
            // The edit dialog tests the silent server saved earlier at port 1, after the service
            // has been disposed.
            Assert.True(ScreensHost.RunDialog(() => manager.CreatePresenterInstance<IVirtualControllerServerEditViewPresenter>().ShowDialog(r => { }, new EditViewParameters { Id = silent.ID }), dialog =>
            {
                ScreensHost.Find<SimpleButton>(dialog, "btnTestConnection").PerformClick();
                dialog.Close();
            }));

            // Two messages, in order: an information message naming the controller the service
            // runs, then an error naming the address and port that could not be reached.
            Assert.Equal(new[] { StandardMessageBoxTitles.Information + ": Galaxy", StandardMessageBoxTitles.Error + ": The virtual controller service at 127.0.0.1:1 cannot be reached." },
                messages.Shown);
        }

        /// <summary>Tells the presenters asked for and, as the program's manager does for a dialog no presenter implements, throws.</summary>
        private class AskedPresenters : IViewPresenterManager
        {
            /// <summary>
            /// Records each requested presenter type before throwing, so the test can check which
            /// dialog was asked for even though none opens.
            /// </summary>
            public readonly List<System.Type> Asked = new List<System.Type>();

            public T CreatePresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter
            {
                Asked.Add(typeof(T));
                throw new System.InvalidOperationException("No presenter implements " + typeof(T).FullName + ".");
            }

            /// <summary>
            /// Every lookup returns null, and removing a presenter does nothing.
            /// </summary>
            public T GetPresenterInstance<T>(string viewRunParameters = null) where T : class, IBaseViewPresenter => null;

            public void RemovePresenterInstance(IBaseViewPresenter presenter)
            {
            }
        }

        [Fact]
        public void The_lists_synchronize_opens_the_focused_controllers_dialog_as_its_node_does_and_shows_why_it_cannot()
        {
            var services = ScreensHost.CreateServices(_database);
            var server = new VirtualControllerServer { Name = "KONE VC server", Address = "127.0.0.1" };
            _database.Save(server);
            var controller = new VirtualController { Name = "KONE", Type = VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER, IsSupportConfigurationDump = true, Address = "127.0.0.1", VirtualControllerServerID = server.ID };
            _database.Save(controller);
            // The run parameter is the controller's ID, and Id parameters select that controller
            // for the list.
            var document = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IVirtualControllerMasterDetailsViewPresenter>(controller.ID.ToString());
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = controller.ID });
            var asked = new AskedPresenters();
            try
            {
                ScreensHost.Pump();
                // The manager is replaced only after the document has opened, so the program's own
                // manager built the document while the synchronize command asks the recording one.
                services.AddService<IViewPresenterManager>(asked);
                ((Views.StandardView.IVirtualControllerListViewEvents)document.GetType().GetProperty("ListPresenter").GetValue(document)).OnSynchronizeCommand();
            }
            finally
            {
                ((Control)document.View).FindForm()?.Close();
            }

            // The KONE controller's synchronize command must ask for the KONE database
            // synchronization presenter, and only once.
            Assert.Equal(new[] { typeof(IKoneDatabaseSynchronizationViewPresenter) }, asked.Asked);
            // The exception thrown by the recording manager must surface as exactly one error
            // recorded by the services.
            Assert.Single(ScreensHost.Errors(services));
        }

        [Fact]
        public void The_lists_export_writes_the_waiting_events_to_the_folder_chosen_and_says_so()
        {
            var services = ScreensHost.CreateServices(_database);
            // The entry's logged time and its user identifier are what the exported file is
            // checked for.
            var logged = new Dratara.Domain.EventLog.Entities.EventLogEntry { LoggedOn = new System.DateTime(2021, 3, 5, 14, 7, 9), UserExternalIdentifier = "P-17" };
            _database.Save(new ZsrkVirtualTerminalRegisteredEvent { CourtCode = "C-9", EventCode = "E-2", ZsrkUid = System.Guid.NewGuid(), EventLogEntry = logged });
            // the folder dialog lists the desktop's folders
            var desktop = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName()));
            // The export folder is created inside a new temporary desktop folder and named so that
            // the timer handler can pick it from the folder dialog.
            var folder = desktop.CreateSubdirectory("export");
            // Points XDG_DESKTOP_DIR at the temporary desktop so that the folder dialog lists its
            // folders.
            System.Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop.FullName);
            var document = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IVirtualControllerMasterDetailsViewPresenter>();
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            var shown = new List<string>();
            // The export opens modal dialogs that block the call below; a Windows Forms timer
            // ticking every 100 ms on the UI thread answers them while they are shown.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form is the dialog currently on top.
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                var tree = dialog?.Controls.OfType<System.Windows.Forms.TreeView>().FirstOrDefault();
                // A form that contains a TreeView is the folder dialog: the handler selects export
                // under the first root node and clicks OK.
                if (tree != null)
                {
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "export");
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                }
                else if (dialog != null)
                {
                    // Any other modal form is treated as a message: its title is recorded and the
                    // form is closed.
                    shown.Add(dialog.Text);
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                ((Views.StandardView.IVirtualControllerListViewEvents)document.GetType().GetProperty("ListPresenter").GetValue(document)).OnExportWaitingEventsCommand();
            }
            finally
            {
                // Disposing the timer stops it before the document closes.
                timer.Dispose();
                ((Control)document.View).FindForm()?.Close();
            }

            // Exactly one file must be written to the chosen folder; its XML must contain the
            // entry's logged date as year, month and day digits and the entry's user identifier.
            var xml = System.IO.File.ReadAllText(System.IO.Directory.GetFiles(folder.FullName).Single());
            Assert.Contains("20210305", xml);
            Assert.Contains("P-17", xml);
            // the message of the information's caption
            Assert.Equal(new[] { StandardMessageBoxTitles.Information }, shown);
            // No errors may be recorded during the export.
            Assert.Empty(ScreensHost.Errors(services));
        }
    }
}

/*
 * Opens each master-details document on a stored object and reads one column from each of its
 * tabs, to check which stored rows each tab lists for the focused object. Rows of other objects
 * are saved alongside, so a tab that ignored the focus would show them too. TabColumns shows the
 * document and lets it load. It then finds each tab by type in the control tree, keeps only the
 * non-empty cells of the named column and closes the form. Tenant links an object to a new
 * organization, whose ID the organizations tab must list. A derived persons document records the
 * reads of its details and credentials tab.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The documents' tabs that list what is stored for the object focused in the document's list: visit zones' points,
    /// alarm system and fire protection terminals' objects, controllers' points, doors, inputs and outputs, CCTV devices' channels, networks' controllers and control commands,
    /// and the organizations each of those objects, controllers, communication servers, user groups, assets, access rights
    /// (and their groups), key depositor terminals, maps, attendance zones and calendars is assigned to; a document opened
    /// reads its focused object's details and tabs once.
    /// </summary>
    public class DocumentTabsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public DocumentTabsTests(MigratedDatabase database)
        {
            _database = database;
            // Built in the constructor, so each test gets a fresh provider over the shared
            // database.
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// Opens the document with the parameters and reads a column of each of its tabs of the types (its filled cells:
        /// some lists show an empty line of their own).
        /// </summary>
        private static string[][] TabColumns(IBaseViewPresenter document, MasterDetailsViewParameters parameters, params (System.Type Tab, string Header)[] tabs)
        {
            // The document is shown with the parameters, which pick what its list holds and
            // focuses.
            document.ShowView(ShowMode.Default, parameters);
            var view = (Control)document.View;
            // Pumped so that the list, its focused object and the tabs are loaded before they are
            // read.
            ScreensHost.Pump();
            // Returns one array per requested tab, in the order the tabs were passed. Empty cells
            // are dropped because some lists show a blank line of their own.
            var columns = tabs.Select(tab => ScreensHost.Column(Find(view, tab.Tab), tab.Header).Where(v => v.Length > 0).ToArray()).ToArray();
            view.FindForm().Close();
            return columns;
        }

        private static Control Find(Control root, System.Type type)
        {
            // Depth-first search: each child is tested against the type and, if it does not match,
            // searched in turn. The first match in child order wins, and null comes back when
            // nothing matches. The root itself is never tested.
            return root.Controls.Cast<Control>().Select(c => type.IsInstanceOfType(c) ? c : Find(c, type)).FirstOrDefault(c => c != null);
        }

        /// <summary>An organization given the object by the link (whose IDs the organization's are set on).</summary>
        private Dratara.Domain.Security.Entities.Organization Tenant(OrganizationObject link)
        {
            // A GUID in the name keeps each organization distinct among those saved by other
            // tests.
            var tenant = new Dratara.Domain.Security.Entities.Organization { Name = "Tenant " + System.Guid.NewGuid() };
            _database.Save(tenant);
            // The organization is saved first, so that its ID exists to set on the link.
            link.OrganizationID = tenant.ID;
            link.AccessLevel = 1;
            _database.Save(link);
            return tenant;
        }

        private static MasterDetailsViewParameters Id(int id)
        {
            // Id parameters open the document on the object with that ID; several tests pass 0.
            return new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = id };
        }

        [Fact]
        public void TheVisitZonesDocumentListsTheFocusedZonesStartAndEndPointsAndOrganizations()
        {
            var server = new CommunicationServer { Name = "Visits server", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(server);
            var controller = new AccessController { Name = "Lobby controller", Network = new Network { Name = "LAN" } };
            var entry = new AccessPoint { Name = "Lobby entry", AccessController = controller };
            var exit = new AccessPoint { Name = "Lobby exit", AccessController = controller };
            var zone = new VisitZone { Name = "Lobby", CommunicationServerID = server.ID };
            _database.Save(entry, exit, zone);
            var zones = _services.GetService<IServerProxy>().GetService<IVisitZoneProxyService>();
            // The entry and exit points are assigned through the visit zone proxy service, each
            // call taking the zone freshly read by ID.
            zones.AssignEntryPoints(zones.GetById(zone.ID), new[] { entry.ID });
            zones.AssignExitPoints(zones.GetById(zone.ID), new[] { exit.ID });
            var tenant = Tenant(new OrganizationVisitZone { VisitZoneID = zone.ID });

            // The document is opened on the server's ID, and its focused zone is the one saved
            // here.
            var columns = TabColumns(new VisitZoneMasterDetailsViewPresenter(_services, null), Id(server.ID),
                (typeof(VisitZoneEntryAccessPointAssignedListView), "Name"), (typeof(VisitZoneExitAccessPointAssignedListView), "Name"),
                (typeof(CommonOrganizationAssignedListView), "ID"));

            Assert.Equal(new[] { new[] { "Lobby entry" }, new[] { "Lobby exit" }, new[] { tenant.ID.ToString() } }, columns);
        }

        [Fact]
        public void TheAlarmSystemTerminalsDocumentListsTheFocusedTerminalsInputsZonesOutputsUsersAndOrganizations()
        {
            var controller = new VirtualController { Name = "Integra controller", VirtualControllerServer = new VirtualControllerServer { Name = "Integra server" } };
            var terminal = new IntegraVirtualTerminal { Name = "Integra", VirtualController = controller };
            _database.Save(terminal);
            // Every alarm system row points at the terminal both as its alarm system and as its
            // virtual terminal.
            _database.Save(new AlarmSystemInput { Name = "Hall detector", AlarmSystemID = terminal.ID, VirtualTerminalID = terminal.ID },
                new AlarmSystemZone { Name = "Hall zone", AlarmSystemID = terminal.ID, VirtualTerminalID = terminal.ID },
                new AlarmSystemOutput { Name = "Hall siren", AlarmSystemID = terminal.ID, VirtualTerminalID = terminal.ID },
                new AlarmSystemUser { Name = "Installer", AlarmSystemID = terminal.ID, VirtualTerminalID = terminal.ID });
            var tenant = Tenant(new OrganizationAlarmSystemVirtualTerminal { AlarmSystemVirtualTerminalID = terminal.ID });

            // The key passed to the presenter is the controller ID followed by
            // "_IntegraVirtualTerminals". The MasterDetailsInOneWindow parameters carry the
            // virtual controller's ID, so the list shows that controller's terminal.
            var columns = TabColumns(new IntegraVirtualTerminalMasterDetailsViewPresenter(_services, $"{controller.ID}_IntegraVirtualTerminals"),
                new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.MasterDetailsInOneWindow, Id = controller.ID },
                (typeof(AlarmSystemInputListView), "Name"), (typeof(AlarmSystemZoneListView), "Name"), (typeof(AlarmSystemOutputListView), "Name"),
                (typeof(AlarmSystemUserListView), "Name"), (typeof(CommonOrganizationAssignedListView), "ID"));

            Assert.Equal(new[] { new[] { "Hall detector" }, new[] { "Hall zone" }, new[] { "Hall siren" }, new[] { "Installer" }, new[] { tenant.ID.ToString() } }, columns);
        }

        [Fact]
        public void TheFireProtectionTerminalsDocumentListsTheFocusedTerminalsInputsOfEveryZoneZonesOutputsAndOrganizations()
        {
            var controller = new VirtualController { Name = "Esser controller", VirtualControllerServer = new VirtualControllerServer { Name = "Esser server" } };
            var terminal = new FpsEsserVirtualTerminal { Name = "Esser", VirtualController = controller };
            _database.Save(terminal);
            var zone = new FireProtectionSystemZone { Name = "Stairs", VirtualTerminalID = terminal.ID };
            var office = new AttendanceZone { Name = "Office", DisplayName = "Office" };
            _database.Save(zone, office);
            // Stairs is given the Office attendance zone, which the zones tab shows in its ATZ
            // column.
            _services.GetService<IServerProxy>().GetService<IFireProtectionSystemVirtualTerminalProxyService>().SetZoneAttendanceZones(zone.ID, new[] { office.ID });
            // One input has no zone and one belongs to Stairs; the inputs tab must list both.
            _database.Save(new FireProtectionSystemInput { Name = "Loose detector", VirtualTerminalID = terminal.ID },
                new FireProtectionSystemInput { Name = "Stairs detector", VirtualTerminalID = terminal.ID, FireProtectionSystemZoneID = zone.ID },
                new FireProtectionSystemOutput { Name = "Stairs sounder", VirtualTerminalID = terminal.ID });
            var tenant = Tenant(new OrganizationFireProtectionSystemVirtualTerminal { FireProtectionSystemVirtualTerminalID = terminal.ID });

            var columns = TabColumns(new FpsEsserVirtualTerminalMasterDetailsViewPresenter(_services, controller.ID + "_FpsEsserVirtualTerminals"),
                new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.MasterDetailsInOneWindow, Id = controller.ID },
                (typeof(WinFormsViews.FireProtectionSystemInputListView), "Name"), (typeof(WinFormsViews.FireProtectionSystemZoneListView), "ATZ"),
                (typeof(WinFormsViews.FireProtectionSystemOutputListView), "Name"), (typeof(CommonOrganizationAssignedListView), "ID"));

            // The inputs are sorted before comparing because the test does not fix their order in
            // the tab.
            Assert.Equal(new[] { "Loose detector", "Stairs detector" }, columns[0].OrderBy(n => n));
            // The remaining tabs each list one value: the zone's attendance zone, the output and
            // the tenant.
            Assert.Equal(new[] { new[] { "Office" }, new[] { "Stairs sounder" }, new[] { tenant.ID.ToString() } }, columns.Skip(1));
        }

        [Fact]
        public void TheCctvDevicesDocumentListsTheFocusedDevicesChannelsAndOrganizations()
        {
            var camera = new CctvDevice { Name = "Yard camera" };
            _database.Save(camera);
            // The channels tab is read by its Name column, so "Yard gate" is expected there rather
            // than the channel name.
            _database.Save(new CctvDeviceChannel { CctvDeviceID = camera.ID, ChannelID = "ch-1", Name = "Yard gate", ChannelName = "CH1" });
            var tenant = Tenant(new OrganizationCctvDevice { CctvDeviceID = camera.ID });

            var columns = TabColumns(new CctvDeviceMasterDetailsViewPresenter(_services, null), Id(camera.ID),
                (typeof(Dratara.Cytabex.Presentation.WindowsForms.Views.CctvDeviceChannelListView), "Name"), (typeof(CommonOrganizationAssignedListView), "ID"));

            Assert.Equal(new[] { new[] { "Yard gate" }, new[] { tenant.ID.ToString() } }, columns);
        }

        [Fact]
        public void TheNetworksDocumentListsTheFocusedNetworksControllersControlCommandsAndOrganizations()
        {
            var network = new Network { Name = "Plant LAN" };
            _database.Save(network);
            var controller = new AccessController { Name = "Plant controller", NetworkID = network.ID };
            // A controller on another network must be missing from the focused network's
            // controllers tab.
            _database.Save(controller, new AccessController { Name = "Other controller", Network = new Network { Name = "Other LAN" } });
            var command = new ControlCommand { Name = "Plant lockdown", AccessControllerID = controller.ID };
            _database.Save(command);
            // The command is linked to the network through a NetworkControlCommand row; its tab is
            // checked by the command's ID.
            _database.Save(new NetworkControlCommand { NetworkID = network.ID, ControlCommandID = command.ID });
            var tenant = Tenant(new OrganizationNetwork { NetworkID = network.ID });

            var columns = TabColumns(new NetworkMasterDetailsViewPresenter(_services, null), Id(network.ID), (typeof(AccessControllerListView), "Name"),
                (typeof(WinFormsViews.NetworkControlCommandListView), "ID"), (typeof(CommonOrganizationAssignedListView), "ID"));

            Assert.Equal(new[] { new[] { "Plant controller" }, new[] { command.ID.ToString() }, new[] { tenant.ID.ToString() } }, columns);
        }

        [Fact]
        public void TheAccessControllersDocumentListsTheFocusedControllersPointsDoorsInputsAndOutputs()
        {
            var controller = new AccessController { Name = "Hall controller", Network = new Network { Name = "Hall LAN" } };
            // Saving the point with its controller object gives the controller an ID, which the
            // rows below reference.
            _database.Save(new AccessPoint { Name = "Hall entry", AccessController = controller });
            // The other door belongs to another controller on the same network, so only a tab
            // filtered by controller leaves it out.
            _database.Save(new AccessDoor { Name = "Hall door", AccessControllerID = controller.ID }, new Input { Name = "Hall contact", AccessControllerID = controller.ID, KeypadShortcut = 0 },
                new Output { Name = "Hall lock", AccessControllerID = controller.ID }, new AccessDoor { Name = "Other door", AccessController = new AccessController { Name = "Other", NetworkID = controller.NetworkID } });

            var columns = TabColumns(new AccessControllerMasterDetailsViewPresenter(_services, null), Id(controller.ID), (typeof(WinFormsViews.AccessPointListView), "Name"),
                (typeof(WinFormsViews.AccessDoorListView), "Name"), (typeof(WinFormsViews.InputListView), "Name"), (typeof(WinFormsViews.OutputListView), "Name"));

            Assert.Equal(new[] { new[] { "Hall entry" }, new[] { "Hall door" }, new[] { "Hall contact" }, new[] { "Hall lock" } }, columns);
        }

        [Fact]
        public void TheAccessControllersDocumentListsTheFocusedLiftControllersElevatorPointsAndDevices()
        {
            // The Kone type is set so that the document shows the Kone access point list and the
            // device list read below.
            var controller = new AccessController { Name = "Lift controller", Type = AccessControllerType.Kone, Network = new Network { Name = "Lift LAN" } };
            _database.Save(new AccessPoint { Name = "Lift call", AccessController = controller });
            // The other reader belongs to another controller on the same network, so it must be
            // missing from the devices tab.
            _database.Save(new Device { Name = "Lift reader", DisplayName = "Lift reader", AccessControllerID = controller.ID },
                new Device { Name = "Other reader", DisplayName = "Other reader", AccessController = new AccessController { Name = "Other", NetworkID = controller.NetworkID } });

            var columns = TabColumns(new AccessControllerMasterDetailsViewPresenter(_services, null), Id(controller.ID),
                (typeof(WinFormsViews.KoneAccessPointListView), "Name"), (typeof(WinFormsViews.DeviceListView), "Name"));

            Assert.Equal(new[] { new[] { "Lift call" }, new[] { "Lift reader" } }, columns);
        }

        [Fact]
        public void TheCommunicationServersDocumentListsTheFocusedServersNetworksVirtualControllerServersZonesAndCompositeCommands()
        {
            var server = new CommunicationServer { Name = "Plant server", ServiceAddress = "127.0.0.1", IsActive = true };
            var other = new CommunicationServer { Name = "Other server", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(server, other);
            // Every item except "Other LAN" belongs to the focused server; "Other LAN" must be
            // missing from the networks tab.
            _database.Save(new Network { Name = "Plant LAN", CommunicationServerID = server.ID }, new Network { Name = "Other LAN", CommunicationServerID = other.ID },
                new VirtualControllerServer { Name = "Plant integrations", CommunicationServerID = server.ID },
                new PerimeterZone { Name = "Plant perimeter", CommunicationServerID = server.ID, KeypadShortcut = 1 },
                new GlobalAccessZone { Name = "Plant campus", CommunicationServerID = server.ID },
                new CompositeCommand { Name = "Plant evacuation", CommunicationServerID = server.ID });

            var columns = TabColumns(new CommunicationServerMasterDetailsViewPresenter(_services, null), Id(server.ID),
                (typeof(WinFormsViews.NetworkListView), "Name"), (typeof(WinFormsViews.VirtualControllerServerListView), "Name"),
                (typeof(WinFormsViews.PerimeterZoneListView), "Name"), (typeof(WinFormsViews.GlobalAccessZoneListView), "Name"),
                (typeof(WinFormsViews.Common.CompositeCommandListView), "Name"));

            Assert.Equal(new[] { new[] { "Plant LAN" }, new[] { "Plant integrations" }, new[] { "Plant perimeter" }, new[] { "Plant campus" }, new[] { "Plant evacuation" } }, columns);
        }

        [Fact]
        public void TheCommunicationServersDocumentsProcessesTabListsTheFocusedServersProcessesAndStoresAnEditedOnesParameters()
        {
            var server = new CommunicationServer { Name = "Process server", ServiceAddress = "127.0.0.1", IsActive = true };
            var other = new CommunicationServer { Name = "Other process server", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(server, other);
            // Process code 4 is the one edited below; the other server's process must not be
            // listed.
            _database.Save(new CommunicationServerProcess { CommunicationServerID = server.ID, ProcessCode = 4, DisplayName = "Time synchronization" },
                new CommunicationServerProcess { CommunicationServerID = server.ID, ProcessCode = 1028, DisplayName = "Remote authorization" },
                new CommunicationServerProcess { CommunicationServerID = other.ID, ProcessCode = 1, DisplayName = "Event log observer" });

            var document = new CommunicationServerMasterDetailsViewPresenter(_services, null);
            document.ShowView(ShowMode.Default, Id(server.ID));
            var view = (Control)document.View;
            ScreensHost.Pump();
            var processes = ScreensHost.Find<CommunicationServerProcessListView>(view);
            // The expected order of display names is the order in which the processes were saved.
            Assert.Equal(new[] { "Time synchronization", "Remote authorization" }, ScreensHost.Column(processes, "Display Name").Where(v => v.Length > 0));

            // Edit runs on the focused row of the process list, which the check at the end expects
            // to be code 4, the first one listed.
            Assert.True(ScreensHost.RunDialog(processes.EventsHandler.OnEditCommand, dialog =>
            {
                // The timer interval is set to 60 and OK stores it.
                ScreensHost.Find<SpinEdit>(dialog, "spinTimerInterval").EditValue = 60;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            view.FindForm().Close();
            // The process is read back by server ID and process code, and the parameter is found
            // by name.
            var stored = _services.GetService<IServerProxy>().GetService<ICommunicationProcessProxyService>().GetByProcessCode(server.ID, 4);
            // Parameter values are stored as strings, so the interval comes back as "60".
            Assert.Equal("60", stored.Parameters.Single(p => p.Name == "TimerInterval").Value);
        }

        /// <summary>The IDs that the organizations tab of the document, opened with the parameters, lists.</summary>
        private static string[] Organizations(IBaseViewPresenter document, MasterDetailsViewParameters parameters)
        {
            // Only one tab is asked for, so its column is the first and only entry.
            return TabColumns(document, parameters, (typeof(CommonOrganizationAssignedListView), "ID"))[0];
        }

        [Fact]
        public void TheAccessControllersAndCommunicationServersDocumentsListTheFocusedOnesOrganizations()
        {
            var server = new CommunicationServer { Name = "Tenants server", ServiceAddress = "127.0.0.1", IsActive = true };
            var controller = new AccessController { Name = "Tenants controller", Network = new Network { Name = "Tenants LAN" } };
            _database.Save(server, controller);
            var serverTenant = Tenant(new OrganizationCommunicationServer { CommunicationServerID = server.ID });
            var controllerTenant = Tenant(new OrganizationAccessController { AccessControllerID = controller.ID });

            Assert.Equal(new[] { serverTenant.ID.ToString() }, Organizations(new CommunicationServerMasterDetailsViewPresenter(_services, null), Id(server.ID)));
            Assert.Equal(new[] { controllerTenant.ID.ToString() }, Organizations(new AccessControllerMasterDetailsViewPresenter(_services, null), Id(controller.ID)));
        }

        [Fact]
        public void TheUserGroupsAssetsAndAccessRightsDocumentsListTheFocusedOnesOrganizations()
        {
            var parent = new AccessUserGroup { Name = "Tenants" };
            _database.Save(parent);
            // The group sits under a parent, and the groups document opens on the parent's ID, so
            // the focused object is the child group.
            var group = new AccessUserGroup { Name = "Tenant staff", ParentID = parent.ID };
            var basicRights = new AccessRights { Name = "Tenant doors", IsBasic = true };
            var rights = new AccessRights { Name = "Tenant gates" };
            _database.Save(group, basicRights, rights);
            var asset = new AccessUserAsset { Name = "Tenant van", GroupID = group.ID };
            _database.Save(asset);
            var groupTenant = Tenant(new OrganizationAccessUserGroup { AccessUserGroupID = group.ID });
            var assetTenant = Tenant(new OrganizationAccessUserAsset { AccessUserAssetID = asset.ID });
            var basicRightsTenant = Tenant(new OrganizationAccessRights { AccessRightsID = basicRights.ID });
            var rightsTenant = Tenant(new OrganizationAccessRights { AccessRightsID = rights.ID });

            Assert.Equal(new[] { groupTenant.ID.ToString() }, Organizations(new AccessUserGroupMasterDetailsViewPresenter(_services, null), Id(parent.ID)));
            Assert.Equal(new[] { assetTenant.ID.ToString() }, Organizations(new AccessUserAssetMasterDetailsViewPresenter(_services, null), Id(group.ID)));
            // Basic and non-basic rights are listed by separate documents, each opened with Id(0),
            // and each must list the tenant of its own rights.
            Assert.Equal(new[] { basicRightsTenant.ID.ToString() }, Organizations(new BasicAccessRightsMasterDetailsViewPresenter(_services, null), Id(0)));
            Assert.Equal(new[] { rightsTenant.ID.ToString() }, Organizations(new AccessRightsMasterDetailsViewPresenter(_services, null), Id(0)));
        }

        [Fact]
        public void TheKeyDepositorsRightsGroupsMapsAttendanceZonesAndCalendarsDocumentsListTheFocusedOnesOrganizations()
        {
            var terminal = new KeyDepositorVirtualTerminal { Name = "Key cabinet", VirtualController = new VirtualController { Name = "Keys controller",
                VirtualControllerServer = new VirtualControllerServer { Name = "Keys server" } } };
            var group = new AccessRightsGroup { Name = "Tenant rights" };
            var map = new Dratara.Infrastructure.GraphicsMap.Persistance.ObjectMap { Name = "Tenant floor" };
            var zone = new AttendanceZone { Name = "Tenant office" };
            var calendar = new Calendar { Name = "Tenant holidays" };
            // All five objects are saved in one call before the links to their organizations are
            // made.
            _database.Save(terminal, group, map, zone, calendar);
            var tenants = new[]
            {
                Tenant(new OrganizationKeyDepositorVirtualTerminal { KeyDepositorVirtualTerminalID = terminal.ID }),
                Tenant(new OrganizationAccessRightsGroup { AccessRightsGroupID = group.ID }), Tenant(new OrganizationObjectMap { ObjectMapID = map.ID }),
                Tenant(new OrganizationAttendanceZone { AttendanceZoneID = zone.ID }), Tenant(new OrganizationCalendar { CalendarID = calendar.ID })
            };

            // Select is lazy, so the documents open only when Assert.Equal enumerates the
            // sequence, in the same order as the tenants.
            var listed = new IBaseViewPresenter[]
            {
                new KeyDepositorVirtualTerminalMasterDetailsViewPresenter(_services, terminal.ID.ToString()), new AccessRightGroupMasterDetailsViewPresenter(_services, null),
                new ObjectMapMasterDetailsViewPresenter(_services, null), new AttendanceZoneMasterDetailsViewPresenter(_services, null),
                new CalendarMasterDetailsViewPresenter(_services, null)
            }.Select(document => Organizations(document, Id(0)));

            // Each document must list exactly its own object's tenant.
            Assert.Equal(tenants.Select(t => new[] { t.ID.ToString() }), listed);
        }

        /// <summary>The persons document, with its details and credentials tab keeping the IDs they read.</summary>
        private class PersonsDocument : AccessUserPersonMasterDetailsViewPresenter
        {
            /// <summary>
            /// The IDs of each read are recorded in order, so a second read shows up as an extra
            /// entry.
            /// </summary>
            public readonly List<int> DetailsRead = new List<int>(), CredentialsRead = new List<int>();

            public PersonsDocument(IServiceProvider services) : base(services, null)
            {
            }

            private class Details : AccessUserPersonDetailsViewPresenter
            {
                private readonly List<int> _read;

                public Details(IServiceProvider services, List<int> read) : base(services, null) => _read = read;

                /// <summary>
                /// Records the ID before loading the entity, so every load of details counts.
                /// </summary>
                protected override AccessUserPerson GetEntity(int id)
                {
                    _read.Add(id);
                    return base.GetEntity(id);
                }
            }

            private class Credentials : AccessUserPersonAccessCredentialAssignedListViewPresenter
            {
                private readonly List<int> _read;

                public Credentials(IServiceProvider services, List<int> read) : base(services, null) => _read = read;

                /// <summary>
                /// Records the master ID before the assigned credentials are read.
                /// </summary>
                protected override IEnumerable<AccessCredential> GetAssigned(int masterId)
                {
                    _read.Add(masterId);
                    return base.GetAssigned(masterId);
                }
            }

            /// <summary>
            /// Overriding the factory puts the recording details presenter in place of the usual
            /// one, with the document's list of reads.
            /// </summary>
            protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new Details(Services, DetailsRead);

            /// <summary>
            /// Only the credentials tab is swapped; the other tabs pass through unchanged and keep
            /// their order.
            /// </summary>
            protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters() =>
                base.CreateTabPresenters().Select(tab => tab is AccessUserPersonAccessCredentialAssignedListViewPresenter ? new Credentials(Services, CredentialsRead) : tab);
        }

        [Fact]
        public void ADocumentOpenedReadsItsFocusedObjectsDetailsAndTabsOnce()
        {
            // Two persons are saved so that the focused person is one of several.
            _database.Save(new AccessUserPerson { Name = "Ann Lee" }, new AccessUserPerson { Name = "Bo Chan" });
            // The shared color service is set only when none is set, so an existing one is kept.
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService =
                Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService ?? new Services.Colors.SystemColorService();
            var document = new PersonsDocument(_services);
            document.ShowView(ShowMode.Default, Id(0));
            ScreensHost.Pump();
            // The selected row's ID is read while the document is still open, then converted to
            // int to compare with the recorded IDs.
            var focused = System.Convert.ToInt32(document.ListPresenter.SelectedRowId);
            ((Control)document.View).FindForm().Close();

            // Each list must hold exactly the focused person's ID once: one read of details and
            // one of credentials.
            Assert.Equal(new[] { focused }, document.DetailsRead);
            Assert.Equal(new[] { focused }, document.CredentialsRead);
        }
    }
}

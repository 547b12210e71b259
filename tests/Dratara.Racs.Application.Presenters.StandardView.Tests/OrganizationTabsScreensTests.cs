/*
 * Opens the organizations document as the administrator, focuses one organization's row, then
 * reads or drives its assigned-list tabs. One test instead expands the organization tree's
 * folders. This class builds its own service container over the class-shared database, and every
 * test names its objects with its own number so that lookups by name find one row. OnDocument logs
 * in, opens the document, makes the row current and runs the test's work, then closes the form and
 * replaces the cached operator even when the work fails. Cells reads a tab's shown values, and
 * AssignAll opens a tab's assign dialog, selects all and confirms.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The organizations document's tabs, with an organization focused: they name what is assigned, and the fingerprint
    /// devices and CCTV devices tabs assign what their dialogs tick.
    /// </summary>
    public class OrganizationTabsScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Shared across this class's tests through xUnit's class fixture, so rows saved by earlier
        /// tests remain when later ones run.
        /// </summary>
        private readonly MigratedDatabase _database;
        /// <summary>
        /// Built from the database for each test instance; the tree test adds services to it.
        /// </summary>
        private readonly IServiceProvider _services;

        public OrganizationTabsScreensTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// Every data service is reached through the server proxy registered in _services.
        /// </summary>
        private T Service<T>() where T : class => _services.GetService<IServerProxy>().GetService<T>();

        private Organization AddOrganization(string name)
        {
            // Only the name is set; after Save the organization's ID is used by the links and
            // lookups.
            var organization = new Organization { Name = name };
            _database.Save(organization);
            return organization;
        }

        /// <summary>As the administrator, opens the organizations document, focuses the organization and works the document's view.</summary>
        private void OnDocument(Organization organization, Action<Control> work)
        {
            var operators = Service<IOperatorProxyService>();
            var roles = Service<IRoleProxyService>();
            // The static permission cache is pointed at the administrator before the document
            // opens, so the document works with the administrator's permissions.
            CommandPermissionCache.Init(Service<IAuthorizationService>().GetOperator("Admin", "Admin"), operators, roles);
            // Constructed directly over this class's services rather than through a presenter
            // manager.
            var document = new OrganizationMasterDetailsViewPresenter(_services, null);
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            var view = (Control)document.View;
            // The finally block runs even when work fails an assertion, so the form is closed and
            // the cached operator replaced either way.
            try
            {
                ScreensHost.Pump();
                // Only the list presenter's own view is searched, so the grid of a tab is not
                // picked by mistake.
                var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>((Control)document.ListPresenter.View).Controls.OfType<DataGridView>().Single();
                var row = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, organization.Name)));
                // The first visible column is used because DataGridView refuses an invisible cell
                // as its current cell.
                table.CurrentCell = row.Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                // Lets the tabs load for the newly current row before work reads them.
                ScreensHost.Pump();
                work(view);
            }
            finally
            {
                // FindForm gives null for a control that is on no form, hence the null-conditional
                // call.
                view.FindForm()?.Close();
                // A blank Operator replaces the administrator in the static cache, which outlives
                // this test.
                CommandPermissionCache.Init(new Operator(), operators, roles);
            }
        }

        /// <summary>The shown values of the tab's cells.</summary>
        private static string[] Cells(Control tab)
        {
            var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(tab).Controls.OfType<DataGridView>().Single();
            // Flattens every row's cells into one array, and Convert.ToString turns a null value
            // into an empty string, so callers can check for a shown text anywhere in the tab.
            return table.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.FormattedValue)).ToArray();
        }

        /// <summary>Assigns, on the tab, all that its assign dialog offers.</summary>
        private static void AssignAll(Control tab)
        {
            // The first action clicks the tab toolbar's assign button, which opens the dialog; the
            // second selects everything it offers and confirms.
            Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<AssignedListControlToolbar>(tab).btnAssign.PerformClick(), dialog =>
            {
                ScreensHost.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
        }

        [Fact]
        public void The_persons_credentials_groups_servers_and_assets_tabs_name_what_is_assigned()
        {
            // The 61 suffix keeps these names apart from other tests' rows in the shared database.
            var organization = AddOrganization("Tenant 61");
            var person = new AccessUserPerson { Name = "Ada 61" };
            var credential = new AccessCredential { Name = "Card 61" };
            var group = new AccessUserGroup { Name = "Staff 61" };
            var server = new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Server 61", ServiceAddress = "127.0.0.1", IsActive = true };
            var asset = new AccessUserAsset { Name = "Laptop 61" };
            // Saved before the links so their IDs are set when the link rows are built.
            _database.Save(person, credential, group, server, asset);
            // The links are stored directly, so this test covers only how the tabs name what is
            // assigned.
            _database.Save(new OrganizationAccessUserPerson { OrganizationID = organization.ID, AccessUserPersonID = person.ID, AccessLevel = 1 },
                new OrganizationAccessCredential { OrganizationID = organization.ID, AccessCredentialID = credential.ID, AccessLevel = 1 },
                new OrganizationAccessUserGroup { OrganizationID = organization.ID, AccessUserGroupID = group.ID, AccessLevel = 1 },
                new OrganizationCommunicationServer { OrganizationID = organization.ID, CommunicationServerID = server.ID, AccessLevel = 1 },
                new OrganizationAccessUserAsset { OrganizationID = organization.ID, AccessUserAssetID = asset.ID, AccessLevel = 1 });

            OnDocument(organization, view =>
            {
                Assert.Contains("Ada 61", Cells(ScreensHost.Find<WinFormsViews.OrganizationAccessUserPersonAssignedListView>(view)));
                Assert.Contains("Card 61", Cells(ScreensHost.Find<WinFormsViews.OrganizationAccessCredentialAssignedListView>(view)));
                Assert.Contains("Staff 61", Cells(ScreensHost.Find<WinFormsViews.OrganizationAccessUserGroupAssignedListView>(view)));
                Assert.Contains("Server 61", Cells(ScreensHost.Find<WinFormsViews.OrganizationCommunicationServerAssignedListView>(view)));
                Assert.Contains("Laptop 61", Cells(ScreensHost.Find<WinFormsViews.OrganizationAccessUserAssetAssignedListView>(view)));
            });
        }

        [Fact]
        public void The_fingerprint_devices_tab_assigns_the_devices_its_dialog_ticks()
        {
            var organization = AddOrganization("Tenant 62");
            var server = new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Server 62", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(server);
            // Saved after the server, because the device takes the server's ID.
            var device = new Dratara.Domain.Security.Enumerations.FingerprintDevice { Name = "Reader 62", CommunicationServerID = server.ID };
            _database.Save(device);

            OnDocument(organization, view => AssignAll(ScreensHost.Find<WinFormsViews.OrganizationFingerprintDeviceAssignedListView>(view)));

            // Assert.Single fails unless exactly one device is linked, and returns that link for
            // the ID check.
            Assert.Equal(device.ID, Assert.Single(Service<IRacsOrganizationsService>().GetFingerprintDevices(organization.ID)).FingerprintDeviceID);
        }

        [Fact]
        public void The_cctv_devices_tab_shows_the_devices_its_dialog_assigned()
        {
            var organization = AddOrganization("Tenant 63");
            // No link is saved beforehand; the camera only has to be offered by the tab's dialog.
            _database.Save(new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Camera 63" });

            OnDocument(organization, view =>
            {
                var tab = ScreensHost.Find<WinFormsViews.OrganizationCctvDeviceAssignedListView>(view);
                AssignAll(tab);
                // Read inside the work, while the document is still open and the organization
                // still focused.
                Assert.Contains("Camera 63", Cells(tab));
            });
        }
            [Fact]
        public void The_organization_trees_folders_count_and_list_its_controllers_attendance_zones_rights_groups_and_cameras()
        {
            var organization = AddOrganization("Tenant 64");
            var network = new Dratara.Domain.Common.Entities.Network { Name = "Net 64" };
            _database.Save(network);
            // The controller takes the network's ID, so the network is saved first.
            var controller = new AccessController { Name = "Panel 64", NetworkID = network.ID };
            var zone = new AttendanceZone { Name = "Office 64" };
            var group = new AccessRightsGroup { Name = "Night shift 64" };
            var camera = new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Camera 64" };
            _database.Save(controller, zone, group, camera);
            _database.Save(new OrganizationAccessController { OrganizationID = organization.ID, AccessControllerID = controller.ID, AccessLevel = 1 },
                new OrganizationAttendanceZone { OrganizationID = organization.ID, AttendanceZoneID = zone.ID, AccessLevel = 1 },
                new OrganizationAccessRightsGroup { OrganizationID = organization.ID, AccessRightsGroupID = group.ID, AccessLevel = 1 },
                new OrganizationCctvDevice { OrganizationID = organization.ID, CctvDeviceID = camera.ID, AccessLevel = 1 });
            // The cast exposes AddService; the command manager and system image service are added
            // before the tree and its presenter are created.
            var services = (Dratara.Application.Services.Core.ServiceContainer)_services;
            services.AddService<Dratara.Application.Commands.CommandManager.ICommandManager>(new Dratara.Application.Commands.CommandManager.CommandManager(_services));
            services.AddService<Dratara.Application.Services.Images.ISystemImageService>(Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemImageService);
            CommandPermissionCache.Init(Service<IAuthorizationService>().GetOperator("Admin", "Admin"), Service<IOperatorProxyService>(), Service<IRoleProxyService>());
            var tree = new WinFormsViews.OrganizationTreeView();
            // The callback creates the tree's presenter, and giving it the view links the two
            // before any node is added.
            Dratara.Racs.Application.Presenters.TreeView.OrganizationTreeViewPresenter.PresenterCreatorCallback(_services, null).View = tree;
            var form = new Form();
            form.Controls.Add(tree);
            // Shown so the tree has a live form while its nodes expand and messages are pumped.
            form.Show();
            // the organization's node as the organizations folder lists it (the tree shows that folder with the row-level security licence alone)
            tree.AddRootNodes(new[] { new TreeNodeData { Caption = organization.Name, ChildNodesCount = 8, Id = organization.ID, ImageKey = "organization",
                ViewType = typeof(Views.TreeView.IOrganizationAdminTreeNodeView) } });
            // The one root node added above.
            var node = ScreensHost.Find<DevExpress.XtraTreeList.TreeList>(tree).Nodes[0];
            // Expanding and then pumping lets the tree add the organization's folders beneath it.
            node.Expanded = true;
            ScreensHost.Pump();
            // Keeps the four folder types under test; Where keeps the tree's order, so shown
            // follows the folders' order in the tree, not this array's.
            var folders = node.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Where(f => new[] { typeof(Views.TreeView.IRootOrganizationControllersTreeNodeView),
                typeof(Views.TreeView.IRootOrganizationAttendanceZonesTreeNodeView), typeof(Views.TreeView.IRootOrganizationRightsGroupsTreeNodeView),
                typeof(Views.TreeView.IRootOrganizationCctvDevicesTreeNodeView) }
                .Contains(((TreeNodeData)f.Tag).ViewType)).ToList();
            var shown = folders.Select(f =>
            {
                // The count is read from the folder's own data before it is expanded, so it is
                // what the folder advertised rather than what it lists.
                var count = ((TreeNodeData)f.Tag).ChildNodesCount;
                f.Expanded = true;
                ScreensHost.Pump();
                // Builds the count, a colon, then the children's captions joined by commas, as in
                // 1: Night shift 64.
                return count + ": " + string.Join(", ", f.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => ((TreeNodeData)n.Tag).Caption));
            }).ToList();
            form.Close();
            // Replaces the administrator in the static cache, as OnDocument does.
            CommandPermissionCache.Init(new Operator(), Service<IOperatorProxyService>(), Service<IRoleProxyService>());

            // (they counted no controllers and no attendance zones, so neither folder opened; a rights group had no name; the
            // cameras folder's menu refused the open and add commands its presenter binds: it threw when opened)
            Assert.Equal(new[] { "1: Night shift 64", "1: " + controller.ID + " - Panel 64", "1: " + zone.ID + " - Office 64", "1: " + camera.ID + " - Camera 64" }, shown);
        }

        [Fact]
        public void The_credentials_rights_and_attendance_zones_tabs_show_the_access_level()
        {
            var organization = AddOrganization("Tenant 65");
            var credential = new AccessCredential { Name = "Card 65" };
            var rights = new AccessRights { Name = "Rights 65" };
            var zone = new AttendanceZone { Name = "Office 65" };
            _database.Save(credential, rights, zone);
            // Each link stores the level as an int, while the tabs are expected to show it as
            // text.
            _database.Save(new OrganizationAccessCredential { OrganizationID = organization.ID, AccessCredentialID = credential.ID, AccessLevel = (int)AccessLevel.AccessAllowed },
                new OrganizationAccessRights { OrganizationID = organization.ID, AccessRightsID = rights.ID, AccessLevel = (int)AccessLevel.AccessAllowed },
                new OrganizationAttendanceZone { OrganizationID = organization.ID, AttendanceZoneID = zone.ID, AccessLevel = (int)AccessLevel.AccessAllowed });

            OnDocument(organization, view =>
            {
                // Each tab's cells are searched for the level's shown text anywhere among them.
                Assert.Contains("Access allowed", Cells(ScreensHost.Find<WinFormsViews.OrganizationAccessCredentialAssignedListView>(view)));
                Assert.Contains("Access allowed", Cells(ScreensHost.Find<WinFormsViews.OrganizationAccessRightsAssignedListView>(view)));
                Assert.Contains("Access allowed", Cells(ScreensHost.Find<WinFormsViews.OrganizationAttendanceZoneAssignedListView>(view)));
            });
        }

        [Fact]
        public void The_factors_rights_groups_visitors_visit_zones_and_terminals_tabs_show_what_their_dialogs_assign()
        {
            var organization = AddOrganization("Tenant 66");
            var server = new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Server 66", ServiceAddress = "127.0.0.1", IsActive = true };
            var pin = new CredentialAuthenticationFactorType { Name = "PIN 66", Type = (short)FactorFormatTypes.Pin };
            var credential = new AccessCredential { Name = "Card 66" };
            // An explicit ID makes the value the rights tab's ID column should show known in
            // advance; it is checked below as 6601.
            var rights = new AccessRightsGroup { ID = 6601, Name = "Rights 66" };
            _database.Save(server, pin, credential, rights, new AccessUserVisitor { Name = "Guest 66" });
            // One virtual controller, with its own server, is shared by the three terminals saved
            // below.
            var controller = new VirtualController { Name = "Controller 66", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Terminals 66" } };
            // It refers to the PIN type and the card by ID, so it is saved after them.
            var factor = new CredentialAuthenticationFactor { Name = "PIN 66", FactorTypeID = pin.ID, AccessCredentialID = credential.ID, Value = "6666" };
            _database.Save(factor, new VisitZone { Name = "Lobby 66", CommunicationServerID = server.ID }, new AlarmSystemVirtualTerminal { Name = "Alarm 66", VirtualController = controller },
                new FireProtectionSystemVirtualTerminal { Name = "Fire 66", VirtualController = controller }, new KeyDepositorVirtualTerminal { Name = "Keys 66", VirtualController = controller });

            OnDocument(organization, view =>
            {
                // The order matches the shown array below, tab by tab.
                Control[] tabs =
                {
                    ScreensHost.Find<WinFormsViews.OrganizationCredentialAuthenticationFactorAssignedListView>(view), ScreensHost.Find<WinFormsViews.OrganizationAccessRightsGroupAssignedListView>(view),
                    ScreensHost.Find<WinFormsViews.OrganizationAccessUserVisitorAssignedListView>(view), ScreensHost.Find<WinFormsViews.OrganizationVisitZoneAssignedListView>(view),
                    ScreensHost.Find<WinFormsViews.OrganizationAlarmSystemVirtualTerminalAssignedListView>(view),
                    ScreensHost.Find<WinFormsViews.OrganizationFireProtectionSystemVirtualTerminalAssignedListView>(view),
                    ScreensHost.Find<WinFormsViews.OrganizationKeyDepositorVirtualTerminalAssignedListView>(view)
                };
                // Every tab opens its own dialog in turn while the same organization stays
                // focused.
                foreach (var tab in tabs)
                {
                    AssignAll(tab);
                }
                var shown = new[] { "PIN 66", "Rights 66", "Guest 66", "Lobby 66", "Alarm 66", "Fire 66", "Keys 66" };
                // Each tab maps to its expected text when its cells contain it, or else to its
                // type name; if the visitors tab lacked Guest 66, the third entry would read
                // OrganizationAccessUserVisitorAssignedListView, so a failure names that tab.
                Assert.Equal(shown, tabs.Zip(shown, (tab, text) => Cells(tab).Contains(text) ? text : tab.GetType().Name));
                // the rights groups tab's ID column shows the group's, as the other tabs show their object's
                Assert.Contains("6601", Cells(tabs[1]));
            });
        }
    }
}

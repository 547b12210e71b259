/*
 * Opens the screens for visit, global access and asset return control zones, alarm and fire system
 * objects, and organizations through the presenter manager, against a migrated database. Add
 * writes rows directly through a fresh database context, and OnDialog is handed the actions that
 * drive each dialog. Documents are opened with ShowView in document mode, inspected through their
 * view controls, and then closed by closing the hosting form. Results are checked through the
 * server proxy services, which covers the path from the dialog through the presenter to the stored
 * data. Document presenters are keyed by "SK_" plus a server ID, or by a controller ID with a
 * suffix, alongside the matching ShowView parameters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The dialogs of visit, global access and asset return control zones, of the objects read from alarm systems
    /// and of the organization's assignments, opened through the presenter manager as the tree opens them.
    /// </summary>
    public class ZonesPresenterTests : RegisteredScreensTests
    {
        public ZonesPresenterTests(MigratedDatabase database) : base(database)
        {
        }

        /// <summary>
        /// Looked up from Services on each use rather than cached.
        /// </summary>
        private IViewPresenterManager Manager => Services.GetService<IViewPresenterManager>();

        /// <summary>
        /// Saves one entity through its own context, which is disposed right after SaveChanges. The
        /// same object is returned, so callers read the ID it was given on save. AddTerminal and
        /// the fire zone tests rely on related objects set through navigation properties being
        /// saved in the same call.
        /// </summary>
        private T Add<T>(T entity) where T : class
        {
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(entity);
                context.SaveChanges();
            }
            return entity;
        }

        /// <summary>
        /// Builds a terminal with its own controller and controller server, named after the
        /// terminal with " controller" and " server" appended.
        /// </summary>
        private IntegraVirtualTerminal AddTerminal(string name)
        {
            return Add(new IntegraVirtualTerminal
            {
                Name = name,
                VirtualController = new VirtualController { Name = name + " controller", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = name + " server" } }
            });
        }

        [Fact]
        public void A_visit_zone_added_in_its_dialog_is_stored_on_its_server_and_takes_the_entry_points_picked()
        {
            var server = Add(new CommunicationServer { Name = "Visits server" });
            var gate = Add(new AccessPoint { Name = "Visitor gate" });
            object added = null;
            OnDialog(dialog =>
            {
                Type(dialog, "txtName", "Reception");
                Click(dialog, "btnOK");
            });
            // Created without a key; the server ID passed in AddViewParameters decides which
            // server the zone is stored on.
            var add = Manager.CreatePresenterInstance<IVisitZoneAddViewPresenter>();
            add.ShowDialog(r => added = r, new AddViewParameters { Id = server.ID });

            Assert.Equal(AddViewDialogResult.Success, added);
            var zones = ServerProxy.GetService<IVisitZoneProxyService>();
            var zone = zones.GetById(add.AddedRowId);
            Assert.Equal("Reception", zone.Name);
            Assert.Equal(server.ID, zone.CommunicationServerID);

            OnDialog(dialog =>
            {
                // In this second dialog, Select all followed by OK picks every listed access
                // point, gate included.
                Click(dialog, "btnSelectAll");
                Click(dialog, "btnOK");
            });
            // With plain AssignViewParameters, the picks are expected to land among the entry
            // points only, which is why the exit list must stay empty.
            Manager.CreatePresenterInstance<IVisitZoneEntryAccessPointAssignViewPresenter>(zone.ID.ToString())
                .ShowDialog(r => { }, new AssignViewParameters { Id = zone.ID }, null);

            Assert.Contains(zones.GetEntryPoints(zone.ID), p => p.ID == gate.ID);
            Assert.Empty(zones.GetExitPoints(zone.ID));
        }

        [Fact]
        public void A_global_access_zone_takes_the_points_picked_in_the_role_its_dialog_was_opened_for()
        {
            var server = Add(new CommunicationServer { Name = "Campus server" });
            var zone = Add(new GlobalAccessZone { Name = "Campus", CommunicationServerID = server.ID });
            var turnstile = Add(new AccessPoint { Name = "Turnstile" });
            OnDialog(dialog =>
            {
                Click(dialog, "btnSelectAll");
                Click(dialog, "btnOK");
            });

            // The parameters carry AccessPointExit, so the turnstile is expected among the Exit
            // points and the Entry list stays empty. The role comes from the parameters, not from
            // the presenter type.
            Manager.CreatePresenterInstance<IGlobalAccessZoneAccessPointAssignViewPresenter>(zone.ID.ToString())
                .ShowDialog(r => { }, new GlobalAccessZoneAccessPointAssignViewParameters(GlobalAccessZonePointType.AccessPointExit) { Id = zone.ID }, null);

            var zones = ServerProxy.GetService<IGlobalAccessZoneProxyService>();
            Assert.Contains(zones.GetPoints(zone.ID, GlobalAccessZonePointType.Exit), p => p.ID == turnstile.ID);
            Assert.Empty(zones.GetPoints(zone.ID, GlobalAccessZonePointType.Entry));
        }

        [Fact]
        public void The_asset_return_control_zones_document_of_a_server_lists_only_that_servers_zones()
        {
            var server = Add(new CommunicationServer { Name = "Store server" });
            var other = Add(new CommunicationServer { Name = "Depot server" });
            // Each server gets one zone; the detail document for the first server must show one
            // row, not two.
            Add(new AssetReturnControlZone { Name = "Tool store", CommunicationServerID = server.ID });
            Add(new AssetReturnControlZone { Name = "Depot", CommunicationServerID = other.ID });

            var presenter = Manager.CreatePresenterInstance<IAssetReturnControlZoneMasterDetailsViewPresenter>("SK_" + server.ID);
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Detail, Id = server.ID });

            // Cast to Control to count its grid rows and reach its form. The form is then closed
            // so the document does not stay open.
            var view = (Control)presenter.View;
            Assert.Equal(1, RowCount(view));
            view.FindForm().Close();
        }

        [Fact]
        public void The_global_access_zones_document_lists_a_servers_zones_from_its_folder_node_and_all_zones_from_the_main_window()
        {
            var server = Add(new CommunicationServer { Name = "Campus north" });
            var other = Add(new CommunicationServer { Name = "Campus south" });
            Add(new GlobalAccessZone { Name = "North", CommunicationServerID = server.ID });
            Add(new GlobalAccessZone { Name = "South", CommunicationServerID = other.ID });
            // Counted through the service instead of fixed at two, so the main window expectation
            // holds whatever other zones the database already contains.
            var zoneCount = ServerProxy.GetService<IGlobalAccessZoneProxyService>().GetAll().Count;

            // Two cases share one body: an Exploring document keyed "SK_" plus the server ID,
            // which expects only its one zone, and an All document with a null key, which expects
            // every zone.
            foreach (var (key, parameters, rows) in new[] {
                ("SK_" + server.ID, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Exploring, Id = server.ID }, 1),
                ((string)null, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All }, zoneCount) })
            {
                var presenter = Manager.CreatePresenterInstance<IGlobalAccessZoneMasterDetailsViewPresenter>(key);
                presenter.ShowView(ShowMode.Document, parameters);

                var view = (Control)presenter.View;
                Assert.Equal(rows, RowCount(view));
                view.FindForm().Close();
            }
        }

        [Fact]
        public void The_asset_return_control_zones_document_shows_the_persons_of_the_focused_zone_in_its_persons_tab()
        {
            var server = Add(new CommunicationServer { Name = "Yard server" });
            var zone = Add(new AssetReturnControlZone { Name = "Yard", CommunicationServerID = server.ID });
            var porter = Add(new AccessUserPerson { Name = "Ida Lane" });
            // The assignment is made through the proxy service. The persons tab should then list
            // exactly that one person.
            ServerProxy.GetService<IAssetReturnControlZoneProxyService>().AssignToPersons(zone.ID, new[] { porter.ID });

            var presenter = Manager.CreatePresenterInstance<IAssetReturnControlZoneMasterDetailsViewPresenter>("SK_" + server.ID);
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Detail, Id = server.ID });

            var view = (Control)presenter.View;
            // Finds the persons list inside the document; its Name column must hold only the one
            // assigned person.
            var persons = ScreensHost.Find<Presentation.WindowsForms.Views.AssetReturnControlZoneAccessUserPersonAssignedListView>(view);
            Assert.Equal(new[] { "Ida Lane" }, ScreensHost.Column(persons, "Name"));
            view.FindForm().Close();
        }

        [Fact]
        public void An_asset_return_control_zone_takes_the_access_points_picked_in_its_assign_dialog()
        {
            var server = Add(new CommunicationServer { Name = "Return server" });
            var zone = Add(new AssetReturnControlZone { Name = "Key return", CommunicationServerID = server.ID });
            var desk = Add(new AccessPoint { Name = "Return desk" });
            OnDialog(dialog =>
            {
                Click(dialog, "btnSelectAll");
                Click(dialog, "btnOK");
            });

            // Select all picks every access point listed, so the desk must be among the zone's
            // points; other points may be there too, hence Contains.
            Manager.CreatePresenterInstance<IAssetReturnControlZoneAccessPointAssignViewPresenter>(zone.ID.ToString())
                .ShowDialog(r => { }, new AssignViewParameters { Id = zone.ID }, null);

            Assert.Contains(ServerProxy.GetService<IAssetReturnControlZoneProxyService>().GetPoints(zone.ID), p => p.ID == desk.ID);
        }

        [Fact]
        public void An_alarm_system_user_renamed_in_its_edit_dialog_is_stored()
        {
            var terminal = AddTerminal("Integra");
            // The user is tied to the terminal built by AddTerminal through VirtualTerminalID,
            // with AlarmSystemID 1.
            var user = Add(new AlarmSystemUser { Name = "User 1", AlarmSystemID = 1, VirtualTerminalID = terminal.ID });
            object result = null;
            OnDialog(dialog =>
            {
                Type(dialog, "txtName", "Night guard");
                Click(dialog, "btnOK");
            });

            Manager.CreatePresenterInstance<IAlarmSystemUserEditViewPresenter>(user.ID.ToString())
                .ShowDialog(r => result = r, new EditViewParameters { Id = user.ID });

            Assert.Equal(EditViewDialogResult.Success, result);
            // The new name is read back through the terminal proxy service's GetUserById.
            Assert.Equal("Night guard", ServerProxy.GetService<IAlarmSystemVirtualTerminalProxyService>().GetUserById(user.ID).Name);
        }

        [Fact]
        public void A_fire_zone_edited_in_its_dialog_keeps_its_new_name_and_the_attendance_zones_checked()
        {
            var terminal = Add(new FpsEsserVirtualTerminal
            {
                Name = "Esser",
                VirtualController = new VirtualController { Name = "Esser controller", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Esser server" } }
            });
            // FpsObjectID is a string here; together with VirtualTerminalID it places the zone
            // under the terminal.
            var zone = Add(new FireProtectionSystemZone { Name = "Zone 1", FpsObjectID = "1", VirtualTerminalID = terminal.ID });
            var office = Add(new AttendanceZone { Name = "Office", DisplayName = "Office" });
            object result = null;
            OnDialog(dialog =>
            {
                Type(dialog, "txtName", "Kitchen");
                // Checks only the office zone. After OK, the zone's attendance zones must be
                // exactly that one ID.
                Find<Dratara.Presentation.WindowsForms.Core.AttendanceZoneSelectorControl>(dialog, "attendanceZoneSelector").SetChecked(new List<int> { office.ID });
                Click(dialog, "btnOK");
            });

            Manager.CreatePresenterInstance<IFireProtectionSystemZoneEditViewPresenter>(zone.ID.ToString())
                .ShowDialog(r => result = r, new EditViewParameters { Id = zone.ID });

            Assert.Equal(EditViewDialogResult.Success, result);
            var terminals = ServerProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            Assert.Equal("Kitchen", terminals.GetZoneById(zone.ID).Name);
            Assert.Equal(new[] { office.ID }, terminals.GetZoneAttendanceZones(zone.ID).Select(z => z.ID));
        }

        [Fact]
        public void An_attendance_zone_added_in_its_dialog_is_offered_by_its_name_in_a_fire_zones_edit_dialog()
        {
            var terminal = Add(new FpsEsserVirtualTerminal
            {
                Name = "Esser 2",
                VirtualController = new VirtualController { Name = "Esser 2 controller", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Esser 2 server" } }
            });
            var zone = Add(new FireProtectionSystemZone { Name = "Zone 2", FpsObjectID = "2", VirtualTerminalID = terminal.ID });
            OnDialog(dialog =>
            {
                Find<TextBox>(dialog, "Name").Text = "Canteen";
                Click(dialog, "btnOK");
            });
            // The attendance zone is added through its own dialog first, so the fire zone dialog
            // that follows reads an existing zone.
            var add = new AttendanceZoneAddViewPresenter(Services, null);
            add.ShowDialog(r => { }, new AddViewParameters());
            string offered = null;
            OnDialog(dialog =>
            {
                // Picks the selector item whose Value is the new zone's ID; Single fails if the
                // item is missing or listed twice. Its Description must be the name that was
                // typed.
                offered = Find<Dratara.Presentation.WindowsForms.Core.AttendanceZoneSelectorControl>(dialog, "attendanceZoneSelector").Properties.Items
                    .Single(i => (int)i.Value == add.AddedRowId).Description;
                // The dialog is only read and then closed without clicking OK.
                dialog.Close();
            });

            Manager.CreatePresenterInstance<IFireProtectionSystemZoneEditViewPresenter>(zone.ID.ToString()).ShowDialog(r => { }, new EditViewParameters { Id = zone.ID });

            Assert.Equal("Canteen", offered);
        }

        [Fact]
        public void The_esser_terminals_document_of_a_controller_lists_only_its_esser_terminals()
        {
            // The controller is not saved on its own; the first Add saves it with the terminal,
            // after which controller.ID and its server ID are set for the next two rows.
            var controller = new VirtualController { Name = "Fire controller", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Fire server" } };
            Add(new FpsEsserVirtualTerminal { Name = "Esser 1", VirtualController = controller });
            // A terminal of another type on the same controller, which must not appear in the
            // list.
            Add(new FpsSiemensVirtualTerminal { Name = "Siemens 1", VirtualControllerID = controller.ID });
            // A second terminal of the listed type, but on another controller under the same
            // server. It is also excluded, so the one expected row is the first terminal.
            Add(new FpsEsserVirtualTerminal { Name = "Esser 2", VirtualController = new VirtualController { Name = "Other", VirtualControllerServerID = controller.VirtualControllerServerID } });

            // Both services are set only if still null, so ones already set earlier in the run are
            // kept. The document is shown only after both are in place.
            ViewServicesCache.LookAndFeelService = ViewServicesCache.LookAndFeelService ?? new LookAndFeelService();
            ViewServicesCache.SystemImageService = ViewServicesCache.SystemImageService ?? new VisoImageService(ViewServicesCache.LookAndFeelService);
            var presenter = Manager.CreatePresenterInstance<IFpsEsserVirtualTerminalMasterDetailsViewPresenter>(controller.ID + "_FpsEsserVirtualTerminals");
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ForControllers, Id = controller.ID });

            var view = (Control)presenter.View;
            // Rows are counted on the master-details view's ListView, not on the document control
            // itself.
            Assert.Equal(1, RowCount((Control)((Dratara.Application.Views.StandardView.Core.IMasterDetailsView)view).ListView));
            view.FindForm().Close();
        }

        [Fact]
        public void An_organization_is_given_the_alarm_system_terminals_picked_in_its_assign_dialog()
        {
            var organization = Add(new Organization { Name = "Tenant" });
            var terminal = AddTerminal("Tenant Integra");
            OnDialog(dialog =>
            {
                Click(dialog, "btnSelectAll");
                Click(dialog, "btnOK");
            });

            Manager.CreatePresenterInstance<IOrganizationAlarmSystemVirtualTerminalAssignViewPresenter>(organization.ID.ToString())
                .ShowDialog(r => { }, new AssignViewParameters { Id = organization.ID }, null);

            var assigned = ServerProxy.GetService<IRacsOrganizationsService>().GetAssignedAlarmSystemVirtualTerminals(organization.ID);
            // Assignments are matched by AlarmSystemVirtualTerminalID, not by their own ID.
            Assert.Contains(assigned, a => a.AlarmSystemVirtualTerminalID == terminal.ID);
        }
    }
}

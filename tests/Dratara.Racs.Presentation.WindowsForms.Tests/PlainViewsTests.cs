/*
 * Wires a Unity container with the data, repository, service, authorization and licensing
 * extensions over a MigratedDatabase, and hands its server proxy and a view loader to presenters
 * through a ServiceContainer. Each test writes entities straight through the database's context
 * factory and opens a monitor presenter fed by an EventLogChangesNotifier. It then saves more rows
 * with an event log entry and calls Poll, so the view must pick up what changed. DoEvents lets the
 * form process pending messages before its grid is read, and Find searches the control tree for
 * the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// The views written in their plainest form (no designer file holds them), put on screen by the program's view
    /// loader base and driven by their presenters on the application's data services and a migrated database.
    /// </summary>
    public class PlainViewsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Adds nothing to RacsBaseViewLoader; it gives the tests a view loader built on that base.
        /// </summary>
        private class TestViewLoader : Common.RacsBaseViewLoader
        {
        }

        /// <summary>
        /// The only services presenters get here: the IServerProxy and IViewLoader added in the
        /// constructor.
        /// </summary>
        private readonly ServiceContainer _services = new ServiceContainer();
        private readonly MigratedDatabase _database;

        public PlainViewsTests(MigratedDatabase database)
        {
            _database = database;
            // xUnit runs the constructor for each test, so each test gets its own container over
            // the one shared database.
            IUnityContainer container = new UnityContainer();
            container.AddNewExtension<Interception>();
            container.AddNewExtension<DataContextExtension>();
            container.AddNewExtension<DataRepositoriesExtension>();
            container.AddNewExtension<DataServicesExtension>();
            container.AddNewExtension<AuthorizationServiceExtension>();
            container.AddNewExtension<LicensingServiceExtension>();
            container.RegisterInstance<IConfigurationManager>(database.ConfigurationManager);
            // ContainerControlledLifetimeManager keeps one proxy per container, so the instance
            // put into _services is the one the container hands out.
            container.RegisterType<IServerProxy, UnityServerProxy>(new ContainerControlledLifetimeManager());
            container.RegisterType<ISessionManager, SessionManager>();
            // Code asking for the general IDataContextFactory gets the instance resolved for
            // IRacsDataContextFactory.
            container.RegisterInstance<IDataContextFactory>(container.Resolve<IRacsDataContextFactory>());
            // These are static caches; `??` keeps a service that is already set and creates one
            // only when none is set.
            ViewServicesCache.LookAndFeelService = ViewServicesCache.LookAndFeelService ?? new LookAndFeelService();
            // The image service takes the look-and-feel service, so it has to be set after it.
            ViewServicesCache.SystemImageService = ViewServicesCache.SystemImageService ?? new VisoImageService(ViewServicesCache.LookAndFeelService);
            _services.AddService<IServerProxy>(container.Resolve<IServerProxy>());
            _services.AddService<IViewLoader>(new TestViewLoader());
        }

        /// <summary>
        /// Each call uses a fresh context and one SaveChanges; the tests read the IDs this save
        /// gives the entities, such as controller.ID and zone.ID.
        /// </summary>
        private void Save(params object[] entities)
        {
            using (var context = _database.ContextFactory.Create())
            {
                context.AddRange(entities);
                context.SaveChanges();
            }
        }

        [Fact]
        public void The_alarm_zones_monitor_lists_the_stored_zones_in_an_unknown_state_and_adds_a_zone_stored_later_at_the_next_event()
        {
            var controller = new AccessController { Name = "Wing controller", Network = new Network { Name = "Wing LAN" } };
            // The controller and its network are saved through the zone's navigation property.
            Save(new AlarmZone { Name = "North wing", AccessController = controller });
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            // Polled once before the presenter exists; the Poll after the second save is the one
            // that must bring the new zone to the view.
            notifier.Poll();
            var presenter = new AlarmZonesMonitorViewPresenter(_services, null) { EventLog = notifier };
            presenter.ShowView(ShowMode.Document, null);
            // From here on, the test calls Poll itself after each save.
            notifier.Stop();
            var view = (Control)presenter.View;
            try
            {
                System.Windows.Forms.Application.DoEvents();
                // The controller already has an ID, so the second zone refers to it by
                // AccessControllerID. The zone and an event log entry are saved together as the
                // next event.
                Save(new AlarmZone { Name = "South wing", AccessControllerID = controller.ID }, new EventLogEntry { LoggedOn = DateTime.Now, EventName = "Zone added" });
                notifier.Poll();
                System.Windows.Forms.Application.DoEvents();

                var grid = (GridView)Find<GridControl>(view).MainView;
                // Turns each grid row into "Name: State", for example "North wing: Unknown".
                var rows = Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRowCellDisplayText(i, "Name") + ": " + grid.GetRowCellDisplayText(i, "State"));
                // Only rows containing "wing" are compared, so other zones in the database do not
                // count; North must come before South.
                Assert.Equal(new[] { "North wing: Unknown", "South wing: Unknown" }, rows.Where(r => r.Contains("wing")));
            }
            finally
            {
                view.FindForm()?.Close();
            }
        }

        [Fact]
        public void The_attendance_monitor_lists_a_person_in_the_zone_once_an_entry_point_s_controller_logs_the_person()
        {
            var controller = new AccessController { Name = "Hall controller", Network = new Network { Name = "Hall LAN" } };
            var door = new AccessPoint { Name = "Hall door", AccessController = controller };
            var zone = new AttendanceZone { Name = "Hall" };
            var staff = new AccessUserGroup { Name = "Staff" };
            // The door, zone and group are saved first, because the person needs staff.ID before
            // it can be saved.
            Save(door, zone, staff);
            var anna = new AccessUserPerson { Name = "Anna Smith", GroupID = staff.ID };
            Save(anna);
            var zones = _services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>();
            // Entry points are assigned through the attendance zone service rather than the
            // context, using the IDs set by the saves above.
            zones.AssignEntryPoints(zones.GetById(zone.ID), new[] { door.ID });
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            notifier.Poll();
            var presenter = new AttendanceMonitorViewPresenter(_services, null) { EventLog = notifier };
            // The zone ID is given both to the parameters' constructor and to Id.
            presenter.ShowView(ShowMode.Document, new AccessPreviewViewParameters(zone.ID) { Id = zone.ID });
            notifier.Stop();
            var view = (Control)presenter.View;
            try
            {
                System.Windows.Forms.Application.DoEvents();
                // An access event naming the hall controller, door and person; once it is polled,
                // the in-zone grid should list Anna at "Hall door".
                Save(new EventLogEntry { LoggedOn = DateTime.Now, EventName = "Access granted", ControllerID = controller.ID, AccessPointID = door.ID, PersonID = anna.ID });
                notifier.Poll();
                System.Windows.Forms.Application.DoEvents();

                var inUsers = (GridView)Find<GridControl>(view, "gridControlIn").MainView;
                Assert.Equal(new[] { "Anna Smith: Hall door" },
                    Enumerable.Range(0, inUsers.RowCount).Select(i => inUsers.GetRowCellDisplayText(i, "UserName") + ": " + inUsers.GetRowCellDisplayText(i, "AccessPoint")));
            }
            finally
            {
                view.FindForm()?.Close();
            }
        }

        /// <summary>
        /// Depth-first search: each child is tested, then its descendants, before its next sibling,
        /// and the first match in that order is returned. A null name matches any control of type
        /// T, and null comes back when nothing matches.
        /// </summary>
        private static T Find<T>(Control root, string name = null) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                // The recursion into a child runs only when the child itself does not match.
                var found = (child as T != null && (name == null || child.Name == name) ? (T)child : null) ?? Find<T>(child, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}

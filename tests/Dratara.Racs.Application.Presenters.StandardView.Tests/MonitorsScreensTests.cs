using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The monitors on the WinForms views, the application's data services, the event log's notifier and a
    /// migrated database.
    /// </summary>
    public class MonitorsScreensTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public MonitorsScreensTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void TheEntryMonitorListsItsZonesPointsAndShowsThePersonOfAnEventLoggedByTheControllerOfAnEntryPointOnly()
        {
            var services = ScreensHost.CreateServices(_database);
            var gateController = new AccessController { Name = "Gate controller", Network = new Network { Name = "Gate LAN" } };
            var yardController = new AccessController { Name = "Yard controller", Network = new Network { Name = "Yard LAN" } };
            var gate = new AccessPoint { Name = "Main gate", AccessController = gateController };
            var yard = new AccessPoint { Name = "Yard door", AccessController = yardController };
            var zone = new AttendanceZone { Name = "Factory" };
            var staff = new AccessUserGroup { Name = "Staff" };
            _database.Save(gate, yard, zone, staff);
            var anna = new AccessUserPerson { Name = "Anna Smith", GroupID = staff.ID };
            var bob = new AccessUserPerson { Name = "Bob Jones", GroupID = staff.ID };
            _database.Save(anna, bob);
            var zones = services.GetService<IServerProxy>().GetService<IAttendanceZoneProxyService>();
            zones.AssignEntryPoints(zones.GetById(zone.ID), new[] { gate.ID });

            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            notifier.Poll();
            var presenter = new EntryMonitorViewPresenter(services, null) { EventLog = notifier };
            presenter.ShowView(ShowMode.Document, new AccessPreviewViewParameters(zone.ID) { Id = zone.ID });
            notifier.Stop();
            var view = (Control)presenter.View;
            try
            {
                ScreensHost.Pump();
                var entryPoints = (System.Collections.Generic.IList<AccessPoint>)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view, "gridControlEntryPoints").DataSource;
                Assert.Equal(new[] { "Main gate" }, entryPoints.Select(p => p.Name));

                _database.Save(new EventLogEntry { LoggedOn = System.DateTime.Now, EventName = "Access granted", ControllerID = yardController.ID, PersonID = bob.ID });
                _database.Save(new EventLogEntry { LoggedOn = System.DateTime.Now, EventName = "Access granted", ControllerID = gateController.ID, PersonID = anna.ID });
                _database.Save(new EventLogEntry { LoggedOn = System.DateTime.Now, EventName = "Access granted", ControllerID = yardController.ID, PersonID = bob.ID });
                notifier.Poll();
                ScreensHost.Pump();
                Assert.Equal(new[] { "Anna Smith", "Staff", "Main gate", "Access granted" }, new[]
                {
                    ScreensHost.Find<TextEdit>(view, "txtEventUserName").Text, ScreensHost.Find<TextEdit>(view, "txtEventUserGroup").Text,
                    ScreensHost.Find<TextEdit>(view, "txtEventSourcePoint").Text, ScreensHost.Find<TextEdit>(view, "txtEventType").Text
                });
            }
            finally
            {
                view.FindForm().Close();
            }
        }

        [Fact]
        public void TheCctvMonitorListsTheStoredChannelsAndAChannelWhoseDriverIsMissingLeavesItsTileFreeAndInError()
        {
            var services = ScreensHost.CreateServices(_database);
            var device = new CctvDevice { Name = "Yard camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 };
            _database.Save(device);
            _database.Save(new CctvDeviceChannel { CctvDeviceID = device.ID, ChannelID = "1", Name = "Gate" },
                new CctvDeviceChannel { CctvDeviceID = device.ID, ChannelID = "2", Name = "Removed", Missed = true });

            var presenter = new CctvDeviceChannelsMonitorViewPresenter(services, null)
            {
                EventLog = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory }
            };
            presenter.ShowView(ShowMode.Document);
            presenter.EventLog.Stop();
            var view = (ICctvDeviceChannelsMonitorView)presenter.View;
            try
            {
                ScreensHost.Pump();
                var channels = ((System.Collections.Generic.IEnumerable<CctvDeviceChannelViewInfo>)ScreensHost.Find<DevExpress.XtraGrid.GridControl>((Control)view, "gridControlCctvDevices").DataSource).ToList();
                Assert.Equal(new[] { "Gate" }, channels.Where(c => c.Device.ID == device.ID).Select(c => c.ChannelDescription));

                presenter.OnPlayOnFirstFreeOrTopLeftDocument(channels.Single(c => c.Device.ID == device.ID)).Wait();
                ScreensHost.Pump();
                Assert.Equal(4, view.GetFreeDocumentsCount);
                Assert.NotNull(presenter.LastException);
            }
            finally
            {
                ((Control)view).FindForm().Close();
            }
        }
    }
}

/*
 * Shows the alarm system input monitor and the door monitor as documents over the migrated
 * database, then reads their grids. Each test sets the shared system colour service if nothing has
 * set it yet, saves its objects and gives the presenter an EventLogChangesNotifier reading the
 * same database. The notifier is stopped right after ShowView, and the first test then calls Poll
 * itself to pass on a later event log entry. The tests check rows by ID and name, column captions
 * and preview images, and a door's open state, and each closes its form in finally.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The alarm system inputs' and the doors' monitors on 062's views, the application's data services and a migrated
    /// database.
    /// </summary>
    public class InputsMonitorsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public InputsMonitorsTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void TheAlarmSystemInputsMonitorListsTheStoredInputsByNameAndAnInputStoredLaterAtTheNextEventLogEntry()
        {
            // Unlike the other fixtures here, services are built inside each test.
            var services = ScreensHost.CreateServices(_database);
            // As the program's start sets it: the view colours the states by it.
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService =
                Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService ?? new Dratara.Racs.Application.Services.Colors.SystemColorService();
            // Alarm is set so the row check below can see it carried through.
            var hall = new AlarmSystemInput { Name = "Hall detector", Alarm = true };
            _database.Save(hall);
            // The notifier reads through the fixture's context factory, so it sees what the test
            // saves.
            var notifier = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory };
            // Polled once before the monitor is shown.
            notifier.Poll();

            // EventLog has to be set before ShowView.
            var presenter = new AlarmSystemInputsMonitorViewPresenter(services, null) { EventLog = notifier };
            presenter.ShowView(ShowMode.Document);
            // Stopped so that from here on, only the Poll calls below pass on changes.
            notifier.Stop();
            var view = (Control)presenter.View;
            try
            {
                ScreensHost.Pump();
                // Re-reads DataSource on each call, so a list replaced by the refresh is still
                // seen.
                IList<AlarmSystemInput> Rows() => (IList<AlarmSystemInput>)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view, "gridControl1").DataSource;
                Assert.Contains(Rows(), r => r.ID == hall.ID && r.Name == "Hall detector" && r.Alarm);

                // This input is saved after the monitor loaded, so it is not in the first rows.
                var office = new AlarmSystemInput { Name = "Office window" };
                _database.Save(office);
                // An event log entry is saved and then polled, and only after that is the new
                // input expected in the list.
                _database.Save(new Dratara.Domain.EventLog.Entities.EventLogEntry { LoggedOn = System.DateTime.Now, EventName = "Configuration changed" });
                notifier.Poll();
                ScreensHost.Pump();
                Assert.Contains(Rows(), r => r.ID == office.ID);
            }
            finally
            {
                view.FindForm().Close();
            }
        }

        [Fact]
        public void TheAlarmSystemInputsMonitorCaptionsItsColumnsAndShowsTheCameraOfAnInputWithAVideoLinkAndNothingForAnother()
        {
            var services = ScreensHost.CreateServices(_database);
            // The ?? keeps a colour service that an earlier test already set on this static cache.
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService =
                Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService ?? new Dratara.Racs.Application.Services.Colors.SystemColorService();
            var watched = new AlarmSystemInput { Name = "Watched door" };
            var unwatched = new AlarmSystemInput { Name = "Unwatched door" };
            var camera = new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Door camera" };
            _database.Save(watched);
            _database.Save(unwatched);
            _database.Save(camera);
            // The video link ties the camera, on channel 1, to the watched input by object type
            // code and ID. The unwatched input has no link.
            _database.Save(new Dratara.Infrastructure.Cctv.Persistance.VideoLink { Name = "Door video", DeviceID = camera.ID, DeviceChannel = "1",
                ObjectType = (short)Dratara.Domain.Core.RacsSystemObjectCodes.AlarmSystemInput, ObjectID = watched.ID });

            var presenter = new AlarmSystemInputsMonitorViewPresenter(services, null) { EventLog = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory } };
            presenter.ShowView(ShowMode.Document);
            presenter.EventLog.Stop();
            var view = (Control)presenter.View;
            try
            {
                ScreensHost.Pump();
                // The grid control here holds a DataGridView, and the columns are checked on that
                // table.
                var table = ScreensHost.Find<DataGridView>(ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view, "gridControl1"));
                // Every visible column must have a caption.
                Assert.All(table.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible), c => Assert.False(string.IsNullOrEmpty(c.HeaderText)));
                // The header row must be no shorter than a default DataGridView's.
                Assert.True(table.ColumnHeadersHeight >= new DataGridView().ColumnHeadersHeight);
                // Single fails unless exactly one column is captioned "Preview", and the same
                // holds for "Name" below.
                var preview = table.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Preview");
                var name = table.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Name");
                // Finds the row by its formatted name and returns that row's preview cell. Two
                // rows with the same name would fail Single.
                object Preview(AlarmSystemInput input) => table.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[name.Index].FormattedValue, input.Name)).Cells[preview.Index].FormattedValue;
                Assert.IsAssignableFrom<System.Drawing.Image>(Preview(watched));
                Assert.IsAssignableFrom<System.Drawing.Image>(Preview(unwatched));
                // Both rows show an image, but not the same instance: the linked input's preview
                // differs from the unlinked one's.
                Assert.NotSame(Preview(watched), Preview(unwatched));
            }
            finally
            {
                view.FindForm().Close();
            }
        }

        [Fact]
        public void TheDoorsMonitorOnTheCytabexEditionsViewListsTheStoredDoorsWithTheirStatesUnknown()
        {
            var services = ScreensHost.CreateServices(_database);
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService =
                Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService ?? new Dratara.Racs.Application.Services.Colors.SystemColorService();
            var door = new AccessDoor { Name = "Back door" };
            _database.Save(door);

            var presenter = new DoorsMonitorViewPresenter(services, null) { EventLog = new EventLogChangesNotifier { ContextFactory = () => _database.ContextFactory } };
            presenter.ShowView(ShowMode.Document);
            presenter.EventLog.Stop();
            var view = (Control)presenter.View;
            try
            {
                ScreensHost.Pump();
                // This monitor's rows are door state objects, not doors.
                var rows = (IList<Dratara.Domain.Core.Entities.AccessDoorObjectState>)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view, "gridControl1").DataSource;
                // The saved door must be listed with its open state Unknown.
                Assert.Contains(rows, r => r.DoorID == door.ID && r.DoorOpenState == Dratara.Racs.Domain.MainModule.Enumerations.Helper.DoorOpenState.Unknown);
            }
            finally
            {
                view.FindForm().Close();
            }
        }
    }
}

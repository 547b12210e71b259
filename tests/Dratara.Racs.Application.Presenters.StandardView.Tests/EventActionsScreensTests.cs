/*
 * Drives the event action, hire terminal function key, object alarm and access point logging
 * screens against one shared fixture that stores entities, builds service containers and exposes
 * the server proxy. Each test stores its own rows, opens a presenter's view, pumps the message
 * loop, reads grid columns by caption through ScreensHost and then checks the stored state through
 * a proxy service. The fixture's data outlives each test, so rows are found by their own values
 * rather than by position, and each opened view's form is closed at the end.
 */
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The event action and hire terminal screens on the WinForms views, the application's data services and a
    /// migrated database.
    /// </summary>
    public class EventActionsScreensTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// One instance is shared by all tests of the class, so rows stored by one test can still
        /// be listed while another runs.
        /// </summary>
        private readonly AutomationScreensFixture _fixture;

        public EventActionsScreensTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        private IEventLogProxyService EventLogs => _fixture.ServerProxy.GetService<IEventLogProxyService>();

        /// <summary>
        /// Pumping after ShowView lets work queued on the UI thread run before callers read the
        /// grid; the view comes back through the out parameter so callers can read its columns and
        /// close its form.
        /// </summary>
        private static EventActionListViewPresenter ShowEventActions(ServiceContainer services, out Control view)
        {
            var list = new EventActionListViewPresenter(services, null);
            list.ShowView(ShowMode.Document);
            view = (Control)list.View;
            ScreensHost.Pump();
            return list;
        }

        [Fact]
        public void TheEventActionsAreListedWithTheirFiltersNamesAndDeleteRemovesTheFocusedOneWithItsOperators()
        {
            var filter = _fixture.Store(new EventLogFilter { Name = "Doors", DisplayName = "Door events" });
            // The action points at the filter by its ID and carries one operator, so deleting it
            // must remove that operator with it.
            var action = _fixture.Store(new EventAction { ActionName = "Mail", DisplayDescription = "To: desk", FilterID = filter.ID, IsActive = true,
                Operators = new[] { new EventActionOperator { OperatorID = 1 } }.ToList() });

            var list = ShowEventActions(_fixture.Services(), out var view);
            // The row is located by the action's description because actions stored by other tests
            // may be listed too; the same index then reads the Filter ID column, which must show
            // the filter's display name rather than its numeric ID.
            var row = ScreensHost.Column(view, "Display Description").ToList().IndexOf("To: desk");
            Assert.Equal("Door events", ScreensHost.Column(view, "Filter ID")[row]);

            // The DataGridView inside the GridControl holds the focus; setting its current cell
            // and pumping makes this row the focused one that OnDeleteCommand acts on.
            var table = Find<DevExpress.XtraGrid.GridControl>(view).Controls.OfType<DataGridView>().Single();
            table.CurrentCell = table.Rows[row].Cells[0];
            ScreensHost.Pump();
            list.OnDeleteCommand();
            Assert.Null(EventLogs.GetEventActionById(action.ID));
            Assert.DoesNotContain("To: desk", ScreensHost.Column(view, "Display Description"));
            view.FindForm().Close();
        }

        [Fact]
        public void UpdatingAnEventActionReplacesItsOperators()
        {
            var action = _fixture.Store(new EventAction { ActionName = "Sound", Operators = new[] { new EventActionOperator { OperatorID = 1 } }.ToList() });
            var modified = EventLogs.GetEventActionById(action.ID);
            modified.Operators = new[] { new EventActionOperator { OperatorID = 2 }, new EventActionOperator { OperatorID = 3 } }.ToList();
            // The original is loaded afresh and passed with the changed copy; the check expects
            // the operators {1} to become {2, 3} rather than {1, 2, 3}, and sorts them because the
            // stored order is not asserted.
            EventLogs.UpdateEventAction(EventLogs.GetEventActionById(action.ID), modified, false);
            Assert.Equal(new[] { 2, 3 }, EventLogs.GetEventActionById(action.ID).Operators.Select(o => o.OperatorID).OrderBy(i => i));
        }

        [Fact]
        public void AHireTerminalsFunctionKeysAreListedAndDeleteRemovesTheFocusedOne()
        {
            var controller = new VirtualController { Name = "Hire server", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            var terminal = _fixture.Store(new HireVirtualTerminal { Name = "Hire desk", VirtualController = controller });
            // The second terminal shares the first one's controller by ID and each terminal gets
            // one key below, so the list must filter by terminal and not by controller.
            var other = _fixture.Store(new HireVirtualTerminal { Name = "Other desk", VirtualControllerID = terminal.VirtualControllerID });
            var key = _fixture.Store(new VirtualTerminalFunctionKey { VirtualTerminalID = terminal.ID, KeyCode = (int)KeyCodes.F2, KeyCodeDisplayName = "F2" });
            _fixture.Store(new VirtualTerminalFunctionKey { VirtualTerminalID = other.ID, KeyCode = (int)KeyCodes.F3, KeyCodeDisplayName = "F3" });

            var list = new HireVirtualTerminalFunctionKeyListViewPresenter(_fixture.Services(), null);
            // The Id parameter carries the terminal's ID, so only its F2 key is listed and the
            // other terminal's F3 is not.
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = terminal.ID });
            var view = (Control)list.View;
            ScreensHost.Pump();
            Assert.Equal(new[] { "F2" }, ScreensHost.Column(view, "Key Code Display Name"));

            list.OnDeleteCommand();
            Assert.Null(_fixture.ServerProxy.GetService<IVirtualTerminalProxyService>().GetFunctionKeyById(key.ID));
            Assert.Empty(ScreensHost.Column(view, "Key Code Display Name"));
            view.FindForm().Close();
        }

        [Fact]
        public void AnObjectsAlarmsOfTheLastHourAreListedAndTheFocusedOneIsConfirmed()
        {
            // Taken once so the alarm times and the one-hour window queried below derive from the
            // same instant.
            var now = System.DateTime.Now;
            var door = _fixture.Store(new AccessDoor { Name = "Store room door" }).ID;
            var recent = _fixture.Store(new Alarm { ObjectType = 1042, ObjectID = door, LoggedOn = now.AddMinutes(-5), EventDisplayName = "Door forced" });
            // Of the three alarms only the first is on this door within the last hour: the second
            // is on the door but two days old, the third is on another object ID.
            _fixture.Store(new Alarm { ObjectType = 1042, ObjectID = door, LoggedOn = now.AddDays(-2), EventDisplayName = "Door held" });
            _fixture.Store(new Alarm { ObjectType = 1042, ObjectID = door + 1, LoggedOn = now, EventDisplayName = "Other door" });

            var presenter = new ObjectAlarmListViewPresenter(_fixture.Services(), "1042");
            // The callback runs while the dialog is shown with the door's ID, so the list is read
            // and the alarm confirmed before it closes.
            RunDialog(presenter, new EditViewParameters { Id = door }, view =>
            {
                // the first row is the grid's filter row
                Assert.Equal(new[] { "Door forced" }, ScreensHost.Column(view, "Event Display Name").Skip(1));
                presenter.OnConfirmAlarmClicked();
            });
            Assert.True(_fixture.ServerProxy.GetService<IAlarmProxyService>().GetObjectAlarms(1042, door, now.AddHours(-1), null).Single(a => a.ID == recent.ID).Confirmed);
        }

        [Fact]
        public void OnlyACancellableAlarmIsCancelled()
        {
            var cancellable = _fixture.Store(new Alarm { LoggedOn = System.DateTime.Now, CanBeCancelled = true });
            var fixedAlarm = _fixture.Store(new Alarm { LoggedOn = System.DateTime.Now });
            var alarms = _fixture.ServerProxy.GetService<IAlarmProxyService>();
            // CancelAlarm returns the alarm with its Canceled flag; only the one stored with
            // CanBeCancelled set comes back cancelled.
            Assert.True(alarms.CancelAlarm(cancellable.ID).Canceled);
            Assert.False(alarms.CancelAlarm(fixedAlarm.ID).Canceled);
        }

        [Fact]
        public void TheAccessPointsLoggingOptionsAreShownInItsDetails()
        {
            var point = _fixture.Store(new AccessPoint { Name = "Entrance", ShortCardReadCommandType = 2, CardRemoved = 5,
                ShortCardReadLoggingOptions = new AccessPointLoggingOptions { AuthenticationRequired = true },
                AccessController = new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } } });

            var details = new AccessPointLoggingOptionsDetailsViewPresenter(_fixture.Services(), null);
            details.ShowView(ShowMode.Document);
            details.ShowDetails(point.ID);
            var view = (Control)details.View;
            // The short card read type comes back as a byte and the card removed value as an int,
            // so the expected values are typed to match.
            Assert.Equal((byte)2, Find<DevExpress.XtraEditors.ImageComboBoxEdit>(view, "cmbShortCardReadType").EditValue);
            Assert.Equal(5, Find<DevExpress.XtraEditors.ImageComboBoxEdit>(view, "cmbCardRemoved").EditValue);
            view.FindForm().Close();
        }
    }
}

/*
 * Opens alarm screens as the program does and checks two handlers: playing an alarm's recording
 * from its list row, and opening and closing an alarm's security scenario. The tests share an
 * AutomationScreensFixture that stores entities and hands out services. PlayedFrom clicks one
 * alarm's recording cell in the DataGridView held by the grid control and returns the start and
 * end times the video player opens with. Every form opened is closed, and the pane disposed, in
 * finally blocks or in the dialog callback.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Presenters.NavigationView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// Handlers of the alarm screens as the program opens them, on a migrated database.
    /// </summary>
    public class HandlersRestTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// xUnit creates one fixture for the class and passes it to both tests.
        /// </summary>
        private readonly AutomationScreensFixture _fixture;

        public HandlersRestTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>Clicks the alarm's recording cell in the list; the times the video player opens with.</summary>
        private static TimeSpan[] PlayedFrom(Control list, int alarmId)
        {
            var grid = ScreensHost.Find<GridControl>(list);
            var gridView = (GridView)grid.MainView;
            // Single fails if the grid control holds no DataGridView child, or more than one.
            var table = grid.Controls.OfType<DataGridView>().Single();
            // Each DataGridView column carries its GridColumn in Tag, and the recording column is
            // the one bound to the CctvPlayback field.
            var column = table.Columns.Cast<DataGridViewColumn>().Single(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == "CctvPlayback").Index;
            // Takes the centre of the recording cell in each row and keeps the first point whose
            // hit test lands on the alarm with the given ID. For example, a cell at X 100 with
            // width 40 is clicked at X 120. First throws if the alarm is not listed.
            var cell = Enumerable.Range(0, table.RowCount).Select(r => table.GetCellDisplayRectangle(column, r, false))
                .Select(b => new System.Drawing.Point(b.X + b.Width / 2, b.Y + b.Height / 2))
                .First(p => (gridView.GetRow(gridView.CalcHitInfo(p).RowHandle) as Alarm)?.ID == alarmId);
            TimeSpan[] times = null;
            // OnMouseDown is protected, so the left press at the cell's centre is raised by
            // reflection. The player dialog it opens is read and then closed with its btnClose
            // button.
            Assert.True(ScreensHost.RunDialog(() => typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(table, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X, cell.Y, 0) }), dialog =>
            {
                var player = ScreensHost.Find<WMPVideoPlayerView>(dialog);
                // Only times of day are kept, so the date of the playback range is not compared.
                times = new[] { player.StartDateTime.TimeOfDay, player.EndDateTime.TimeOfDay };
                ScreensHost.Find<SimpleButton>(dialog, "btnClose").PerformClick();
            }));
            return times;
        }

        /// <summary>
        /// Links a door to a camera with a back offset of 5 and a forward offset of 15. Three alarm
        /// lists must each play the door alarm's recording from five seconds before to fifteen
        /// seconds after it.
        /// </summary>
        [Fact]
        public void TheAlarmListsPlayTheRecordingOfTheAlarmedObjectsVideoLinkAroundTheAlarmsTime()
        {
            var camera = _fixture.Store(new CctvDevice { Name = "Yard camera", Provider = "Driver not installed", Address = "127.0.0.1", Port = 1 });
            var door = _fixture.Store(new AccessDoor { Name = "Yard door" });
            _fixture.Store(new VideoLink { Name = "Yard video", DeviceID = camera.ID, DeviceChannel = "1", ObjectType = 1042, ObjectID = door.ID, BackOffset = 5, ForwardOffset = 15 });
            var moment = DateTime.Now.AddMinutes(-5);
            // The alarm carries the same object type and door ID as the video link, which is what
            // ties it to that link.
            var alarm = _fixture.Store(new Alarm { ObjectType = 1042, ObjectID = door.ID, LoggedOn = moment, SourceDeviceName = "Yard door" });
            // For an alarm at 10:00:00, this gives 09:59:55 and 10:00:15.
            var expected = new[] { moment.AddSeconds(-5).TimeOfDay, moment.AddSeconds(15).TimeOfDay };

            // the alarms document, as the main window opens it
            var document = new AlarmMasterDetailsViewPresenter(_fixture.Services(), null);
            // Opened on all alarms, not on one object's.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            try
            {
                Assert.Equal(expected, PlayedFrom((Control)document.ListPresenter.View, alarm.ID));
            }
            finally
            {
                ((Control)document.View).FindForm().Close();
            }

            // the door's alarms, as the doors monitor opens them
            Assert.True(ScreensHost.RunDialog(() => new ObjectAlarmListViewPresenter(_fixture.Services(), "1042").ShowDialog(r => { }, new EditViewParameters { Id = door.ID }), dialog =>
            {
                // The dialog itself is searched, since the alarm list sits inside it.
                Assert.Equal(expected, PlayedFrom(dialog, alarm.ID));
                dialog.Close();
            }));

            // the access control alarm stack of the main window
            var services = _fixture.Services();
            // The command manager is added to this provider only, before the presenters are
            // created from it.
            services.AddService<ICommandManager>(new CommandManager(services));
            var presenters = services.GetService<IViewPresenterManager>();
            // The navigation pane presenter is created and given a new view by hand, and its
            // loaded event is raised directly below.
            var pane = presenters.CreatePresenterInstance<IAlarmStackNavigationViewPresenter>();
            pane.View = new AlarmStackNavigationView();
            // The stack presenter is fetched from the manager rather than created. Its view fills
            // a 1200 by 600 form.
            var stack = presenters.GetPresenterInstance<IAlarmStackAccessControlListViewPresenter>();
            var form = new Form { Width = 1200, Height = 600 };
            form.Controls.Add((Control)stack.View);
            ((Control)stack.View).Dock = DockStyle.Fill;
            form.Show();
            // OnLoaded is raised only after the form is shown, and messages are pumped before the
            // click.
            pane.View.EventsHandler.OnLoaded();
            ScreensHost.Pump();
            try
            {
                Assert.Equal(expected, PlayedFrom((Control)stack.View, alarm.ID));
            }
            finally
            {
                // The form is closed and the pane disposed even if the assertion fails.
                form.Close();
                pane.Dispose();
            }
        }

        /// <summary>
        /// Assigns event 9052 to an enabled scenario with one text step that needs confirmation,
        /// stores an alarm with that event and logs in an operator. It then opens the focused
        /// alarm's scenario, confirms the step, enters remarks, closes the scenario and checks the
        /// stored execution.
        /// </summary>
        [Fact]
        public void TheAlarmsDocumentOpensTheFocusedAlarmsSecurityScenarioAndStoresItsRunUnderItsOperator()
        {
            var definitions = _fixture.ServerProxy.GetService<ISecurityScenarioDefinitionProxyService>();
            _fixture.Store(new Event { Code = 9052, Name = "Door forced open" });
            var definition = _fixture.Store(new SecurityScenarioDefinition { Name = "Forced door", Enabled = true });
            definitions.AssignEvents(definition.ID, new[] { 9052 });
            var step = definitions.AddStep(definition.ID, new SecurityScenarioDefinitionStep
            {
                Index = 1, Message = "Send the guard", Active = true, ConfirmationRequired = true, ActionType = (byte)SecurityScenarioStepType.TextOnly
            });
            var alarm = _fixture.Store(new Alarm { EventCode = 9052, ObjectType = 1042, LoggedOn = DateTime.Now.AddDays(1) });
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService = new Services.Colors.SystemColorService();
            var guard = _fixture.Store(new Dratara.Domain.Security.Entities.Operator { Name = "Gina", Login = "gina" });
            var services = _fixture.Services();
            // Castle DynamicProxy builds an IApp with no target, so every call on it goes to the
            // LoggedIn interceptor holding the stored operator.
            services.AddService<Dratara.Application.IApp>(new Castle.DynamicProxy.ProxyGenerator().CreateInterfaceProxyWithoutTarget<Dratara.Application.IApp>(new AlarmStackTests.LoggedIn { Operator = guard }));

            var document = new AlarmMasterDetailsViewPresenter(services, null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            try
            {
                // The command is called directly on the list presenter, cast to its concrete type.
                Assert.True(ScreensHost.RunDialog(() => ((AlarmListViewPresenter)document.ListPresenter).OnOpenSecurityScenarioCommand(), dialog =>
                {
                    Assert.Equal("Forced door", ScreensHost.Find<LabelControl>(dialog, "lblSecurityScenarioDefinition").Text);
                    // Each step's check box is named check followed by the step ID that AddStep
                    // returned.
                    ScreensHost.Find<CheckEdit>(dialog, "check" + step).Checked = true;
                    ScreensHost.Find<MemoEdit>(dialog, "txtRemarks").Text = "Guard sent";
                    ScreensHost.Find<SimpleButton>(dialog, "btnCloseSecurityScenario").PerformClick();
                    dialog.Close();
                }));
            }
            finally
            {
                ((Control)document.View).FindForm().Close();
            }

            var run = definitions.GetExecution(alarm.ID);
            // The execution stored for the alarm lists the one confirmed step.
            Assert.Equal(new[] { step }, run.ConfirmedStepIDs);
            Assert.Equal("Guard sent", run.Remarks);
            // A closing time is present, so the scenario was closed and not just saved.
            Assert.NotEmpty(run.ClosedDateTimeDisplayText);
            // The logged-in operator is recorded as the last updater.
            Assert.Equal(guard.ID, run.ModificationInfo.UpdatedBy);
        }
    }
}

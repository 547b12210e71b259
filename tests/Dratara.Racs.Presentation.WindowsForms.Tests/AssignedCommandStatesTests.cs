/*
 * Two tests open master-details documents from the main window, switch to an assigned-list tab and
 * drive its toolbar. The first stores a controller group with one DOP assigned through the proxy
 * service, checks that the displays tab offers assign but not remove while empty, then selects a
 * row on the DOPs tab, expects remove enabled, clicks it and expects no assigned DOPs and remove
 * disabled. The second stores a composite command and an event schedule whose time values include
 * the command, removes the schedule from the command's schedules tab and checks that only the
 * unrelated value survives. Both use the container and main window set up by the constructor and
 * close the window in finally.
 */
using System.Linq;
using System.Windows.Forms;
using Castle.DynamicProxy;
using Dratara.Application;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// An assigned list tab gets the states of the assign and remove commands its view reads (the codes of its own):
    /// remove is offered only while a row is selected.
    /// </summary>
    public class AssignedCommandStatesTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// A ViewLoader whose constructor sets Services; the typed field gives the tests MainView
        /// after the main presenter shows it.
        /// </summary>
        private class MainWindowLoader : ViewLoader
        {
            public MainWindowLoader(Dratara.Application.Services.Core.IServiceProvider services)
            {
                Services = services;
            }
        }

        private class LoggedIn : IInterceptor
        {
            public static readonly Operator Operator = new Operator { ID = 1, Login = "admin", IsInBuild = true };

            public void Intercept(IInvocation invocation)
            {
                // Only the CurrentOperator getter answers with Operator; every other IApp member
                // on the proxy returns null.
                invocation.ReturnValue = invocation.Method.Name == "get_CurrentOperator" ? Operator : null;
            }
        }

        private readonly MainWindowLoader _loader;
        private readonly AutomationScreensFixture _fixture;

        public AssignedCommandStatesTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
            var services = new ServiceContainer();
            services.AddService(fixture.ServerProxy);
            // Logging the server in as the same operator the IApp proxy returns keeps server and
            // client agreeing on who is logged in.
            fixture.ServerProxy.GetService<IAuthorizationService>().Login(LoggedIn.Operator);
            services.AddService<IApp>(new ProxyGenerator().CreateInterfaceProxyWithoutTarget<IApp>(new LoggedIn()));
            services.AddService<ICommandManager>(CommandManager.CreatorCallback(services));
            services.AddService(ViewServicesCache.SystemImageService);
            // A static cache shared across tests: the colour service is created on first use and
            // reused later.
            ViewServicesCache.SystemColorService = ViewServicesCache.SystemColorService ?? new Racs.Application.Services.Colors.SystemColorService();
            services.AddService(ViewServicesCache.SystemColorService);
            services.AddService<IViewLoader>(_loader = new MainWindowLoader(services));
            services.AddService<IViewPresenterManager>(new RacsViewPresenterManager(services, null));
            new MainViewPresenter(services, null).ShowView();
            _loader.MainView.Show();
            AutomationScreensFixture.Pump();
        }

        [Fact]
        public void A_kone_groups_tabs_offer_remove_only_while_a_row_is_selected()
        {
            try
            {
                // The controller needs its own server; the group and the DOP both refer to it by
                // ID, and the group starts with an empty Controllers list.
                var controller = _fixture.Store(new VirtualController { Name = "KONE 71", Type = VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER,
                    VirtualControllerServer = new VirtualControllerServer { Name = "Server 71" } });
                var group = _fixture.Store(new KoneGroupControllerGroup { Name = "Group 71", VirtualControllerID = controller.ID,
                    Controllers = new System.Collections.Generic.List<KoneGroupControllerController>() });
                var dop = _fixture.Store(new KoneGroupControllerDop { Name = "DOP 71", VirtualControllerID = controller.ID });
                // Assigning through the proxy service rather than the UI means the DOPs tab
                // already lists one row when it is opened.
                _fixture.ServerProxy.GetService<IKoneGroupControllerGroupProxyService>().AssignDops(group.ID, new[] { dop.ID });

                _loader.MainView.OnShowKoneACIGroupsViewCommand();
                AutomationScreensFixture.Pump();
                // Each MDI child is searched for the view; Single fails unless exactly one child
                // holds it.
                var document = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.KoneGroupControllerGroupMasterDetailsView>(f)).Single(v => v != null);
                // Index 2 is expected to host the display list that is looked up next; index 1 the
                // DOPs list.
                document.TabGroup.SelectedTabPageIndex = 2;
                AutomationScreensFixture.Pump();
                // no display assigned: assign offered, remove not
                var displays = AutomationScreensFixture.Find<AssignedListControlToolbar>(AutomationScreensFixture.Find<Views.KoneGroupTurnstileDisplayAssignedListView>(document));
                Assert.True(displays.btnAssign.Enabled);
                Assert.False(displays.btnRemoveAssign.Enabled);

                document.TabGroup.SelectedTabPageIndex = 1;
                AutomationScreensFixture.Pump();
                var dops = AutomationScreensFixture.Find<Views.KoneGroupControllerGroupDopAssignedListView>(document);
                // The grid is driven through its single DataGridView child; Single fails if there
                // is none or more than one.
                var table = AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(dops).Controls.OfType<DataGridView>().Single();
                var row = table.Rows[table.Rows.Count - 1];
                // DataGridView refuses a hidden cell as CurrentCell, so the first visible column's
                // index is used.
                table.CurrentCell = row.Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                // Both the current cell and the row's Selected flag are set, covering a view that
                // reads either one.
                row.Selected = true;
                AutomationScreensFixture.Pump();
                var toolbar = AutomationScreensFixture.Find<AssignedListControlToolbar>(dops);
                Assert.True(toolbar.btnRemoveAssign.Enabled);
                // PerformClick runs the removal at once; the checks below read the server's
                // assignments and the button state afterwards.
                toolbar.btnRemoveAssign.PerformClick();

                Assert.Empty(_fixture.ServerProxy.GetService<IKoneGroupControllerGroupProxyService>().GetAssignedDops(group.ID));
                // With the only assigned row gone nothing is selected, so remove must be disabled
                // again.
                Assert.False(toolbar.btnRemoveAssign.Enabled);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }

        /// <summary>A composite command's schedules tab removes a schedule: its time values of the command go, its others stay.</summary>
        [Fact]
        public void A_composite_commands_schedules_tab_removes_a_schedule_that_runs_it()
        {
            try
            {
                // The composite command belongs to a communication server; the schedule is of the
                // Event type.
                var server = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Server 70" });
                var command = _fixture.Store(new CompositeCommand { Name = "Close all 70", CommunicationServerID = server.ID });
                var schedule = _fixture.Store(new Schedule { Name = "Evenings 70", Type = (byte)ScheduleType.Event });
                var schedules = _fixture.ServerProxy.GetService<IScheduleProxyService>();
                // One day, DayOfWeek 1, with two point-in-time values (start equals end) at 20:00
                // and 21:00: the first's Value is the command's ID, the second's is that ID plus
                // one, so it stands for something else and must survive.
                schedules.UpdateWeeklySchedule(schedule, new[] { new DailySchedule { DayOfWeek = 1, TimeValues = new[] {
                    new DailyScheduleTimeValue { StartTime = new System.DateTime(2026, 1, 1, 20, 0, 0), EndTime = new System.DateTime(2026, 1, 1, 20, 0, 0), Value = command.ID },
                    new DailyScheduleTimeValue { StartTime = new System.DateTime(2026, 1, 1, 21, 0, 0), EndTime = new System.DateTime(2026, 1, 1, 21, 0, 0), Value = command.ID + 1 } } } }, false);

                _loader.MainView.OnShowCompositeCommandsViewCommand();
                AutomationScreensFixture.Pump();
                var document = _loader.MainView.MdiChildren.Select(f => AutomationScreensFixture.Find<Views.Common.CompositeCommandMasterDetailsView>(f)).Single(v => v != null);
                // Index 3 is expected to be the schedules tab found next.
                document.TabGroup.SelectedTabPageIndex = 3;
                AutomationScreensFixture.Pump();
                var tab = AutomationScreensFixture.Find<Common.Views.CompositeCommandAssignedSchedulesListView>(document);
                var table = AutomationScreensFixture.Find<DevExpress.XtraGrid.GridControl>(tab).Controls.OfType<DataGridView>().Single();
                // The schedule is the only one that runs the command, so row 0 is it; the
                // visible-column index keeps CurrentCell from being set on a hidden cell.
                table.CurrentCell = table.Rows[0].Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                table.Rows[0].Selected = true;
                AutomationScreensFixture.Pump();
                AutomationScreensFixture.Find<AssignedListControlToolbar>(tab).btnRemoveAssign.PerformClick();

                // If the command's ID were 5, the day holds values 5 and 6 before removal and only
                // 6 after: the command's time value goes while the schedule itself and its other
                // values stay.
                Assert.Equal(new[] { command.ID + 1 }, schedules.GetWeeklySchedule(schedule.ID).SelectMany(d => d.TimeValues).Select(v => v.Value));
                // The tab is left empty since no schedule runs the command any more.
                Assert.Equal(0, table.Rows.Count);
            }
            finally
            {
                _loader.MainView.Close();
            }
        }
    }
}

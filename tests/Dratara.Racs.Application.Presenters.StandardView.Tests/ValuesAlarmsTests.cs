/*
 * Checks what alarm-related screens read from data stored through the shared
 * AutomationScreensFixture: captions and child counts of an alarm panel's tree nodes, the columns
 * of an object's alarm list, the zone names on a fire protection terminal's inputs tab, and the
 * font of event log rows. Each test stores its own entities with _fixture.Store and builds the
 * services it needs. It then either calls a presenter's data methods directly or opens the
 * presenter's view and reads the controls through ScreensHost helpers. Each test closes any form
 * it opens before it ends.
 */
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Tests;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// Values of alarms and of alarm and fire protection systems' objects that the first commit's trees and lists read
    /// and nothing set, as the program shows them.
    /// </summary>
    public class ValuesAlarmsTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// xUnit creates one fixture for the whole class and passes it to every test, so rows
        /// stored by one test stay visible to the others; the tests find their data by the IDs they
        /// stored, not by counting whole tables.
        /// </summary>
        private readonly AutomationScreensFixture _fixture;

        public ValuesAlarmsTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Stores a virtual controller together with a new server named after it plus " server",
        /// and returns what Store returned so callers can read the ID that storing gave it.
        /// </summary>
        private VirtualController Controller(string name) =>
            _fixture.Store(new VirtualController { Name = name, VirtualControllerServer = new VirtualControllerServer { Name = name + " server" } });

        [Fact]
        public void AnAlarmSystemsObjectsAreCaptionedByTheirNamesAndItsTerminalCountsItsUsers()
        {
            // The terminal gets its own new controller, and the four objects below point to it
            // through VirtualTerminalID; the child counts checked at the end come from those four
            // links.
            var terminal = _fixture.Store(new GalaxyVirtualTerminal { Name = "Galaxy", VirtualControllerID = Controller("Galaxy").ID });
            var input = _fixture.Store(new AlarmSystemInput { Name = "Hall PIR", VirtualTerminalID = terminal.ID });
            var output = _fixture.Store(new AlarmSystemOutput { Name = "Siren", VirtualTerminalID = terminal.ID });
            var zone = _fixture.Store(new AlarmSystemZone { Name = "Ground floor", VirtualTerminalID = terminal.ID });
            var user = _fixture.Store(new AlarmSystemUser { Name = "Guard", VirtualTerminalID = terminal.ID });
            // Besides the fixture's data services, tree node presenters need the system image
            // service and a command manager; the command manager is built on the same container it
            // is then added to.
            var services = _fixture.Services();
            services.AddService<ISystemImageService>(ViewServicesCache.SystemImageService);
            services.AddService<ICommandManager>(new CommandManager(services));

            // Loads the node's own data for the ID its view's tree reports as current, and returns
            // that data's caption, or null when no data was loaded.
            string Caption(IBaseTreeNodeViewPresenterActions node)
            {
                node.GetNodeDataFromDatasource();
                return node.NodeData?.Caption;
            }
            // The expected captions are in the same order as the input, output, zone and user
            // presenters built below; each presenter gets null run parameters and a
            // RecordingTreeView whose CurrentNodeId is the stored object's ID.
            Assert.Equal(new[] { "Hall PIR", "Siren", "Ground floor", "Guard" }, new[]
            {
                Caption(new AlarmSystemInputTreeNodeViewPresenter(services, null) { View = new AlarmSystemInputTreeNodeView(new RecordingTreeView { CurrentNodeId = input.ID }) }),
                Caption(new AlarmSystemOutputTreeNodeViewPresenter(services, null) { View = new AlarmSystemOutputTreeNodeView(new RecordingTreeView { CurrentNodeId = output.ID }) }),
                Caption(new AlarmSystemZoneTreeNodeViewPresenter(services, null) { View = new AlarmSystemZoneTreeNodeView(new RecordingTreeView { CurrentNodeId = zone.ID }) }),
                Caption(new AlarmSystemUserTreeNodeViewPresenter(services, null) { View = new AlarmSystemUserTreeNodeView(new RecordingTreeView { CurrentNodeId = user.ID }) }),
            });

            // The assertion needs exactly four child entries, each with a ChildNodesCount of 1,
            // which matches the one input, output, zone and user stored under this terminal.
            var panel = new GalaxyVirtualTerminalTreeNodeViewPresenter(services, null) { View = new GalaxyVirtualTerminalTreeNodeView(new RecordingTreeView { CurrentNodeId = terminal.ID }) };
            panel.GetChildNodesDataFromDatasource();
            Assert.Equal(new[] { 1, 1, 1, 1 }, panel.ChildNodesData.Select(n => n.ChildNodesCount).ToArray());
        }

        [Fact]
        public void AnObjectsAlarmListShowsWhenEachWasLoggedAndNamesItsLevel()
        {
            // Five minutes in the past, so the alarm is already logged when the list loads; the
            // expected cell text is this value's default ToString, so local time and the current
            // culture set its format.
            var logged = System.DateTime.Now.AddMinutes(-5);
            var door = _fixture.Store(new AccessDoor { Name = "Back door" }).ID;
            // The alarm's ObjectType equals the value the presenter below gets as its run
            // parameter string, and ObjectID links the alarm to the door.
            _fixture.Store(new Alarm { ObjectType = 1042, ObjectID = door, LoggedOn = logged, EventLevel = 2, EventDisplayName = "Door forced" });

            // RunDialog opens the presenter's dialog for the door's ID and runs the checks on its
            // view while the dialog is shown.
            RunDialog(new ObjectAlarmListViewPresenter(_fixture.Services(), "1042"), new EditViewParameters { Id = door }, view =>
            {
                // the first row is the grid's filter row
                Assert.Equal(new[] { logged.ToString() }, ScreensHost.Column(view, "Logged On Local Time").Skip(1));
                // The level editor is taken from the grid column bound to EventLevel; the
                // assertion needs its image combo to hold exactly one item, whose description is
                // "2", matching the stored level.
                var levels = ((DevExpress.XtraGrid.Views.Grid.GridView)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view).MainView).Columns.ColumnByFieldName("EventLevel").ColumnEdit;
                Assert.Equal(new[] { "2" }, ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)levels).Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().Select(i => i.Description));
            });
        }

        [Fact]
        public void AFireProtectionTerminalsInputsTabNamesEachInputsZone()
        {
            // The zone and the input both belong to this terminal, and the input also points to
            // the zone, whose name the inputs tab must show.
            var controller = Controller("Esser");
            var terminal = _fixture.Store(new FpsEsserVirtualTerminal { Name = "Esser", VirtualControllerID = controller.ID });
            var zone = _fixture.Store(new FireProtectionSystemZone { Name = "Stairs", VirtualTerminalID = terminal.ID });
            _fixture.Store(new FireProtectionSystemInput { Name = "Stairs detector", VirtualTerminalID = terminal.ID, FireProtectionSystemZoneID = zone.ID });

            // The run parameter is the controller ID joined to a suffix; the view parameters ask
            // for master and details in one window for that controller.
            var document = new FpsEsserVirtualTerminalMasterDetailsViewPresenter(_fixture.Services(), controller.ID + "_FpsEsserVirtualTerminals");
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.MasterDetailsInOneWindow, Id = controller.ID });
            // Called after ShowView and before any control is read, as in every test here that
            // inspects a view it has shown.
            ScreensHost.Pump();
            var view = (Control)document.View;
            // The inputs list is found by its view type inside the document; its "Racs Fps Zone
            // ID" column must show the zone's name, not a number.
            var inputs = ScreensHost.Find<WinFormsViews.FireProtectionSystemInputListView>(view);
            Assert.Contains("Stairs", ScreensHost.Column(inputs, "Racs Fps Zone ID"));
            // Closing the form keeps it from staying open into later tests.
            view.FindForm().Close();
        }

        [Fact]
        public void TheEventLogShowsAnEventsEntriesInTheFontItsDialogStored()
        {
            // A fixed time; the filter below covers the whole of that day, from its midnight to
            // the next midnight.
            var logged = new System.DateTime(2026, 3, 2, 8, 0, 0);
            // The event carries the font its rows should use: size 12 and style 1, which is
            // FontStyle.Bold in System.Drawing and is what the assertion expects.
            _fixture.Store(new EventLogEntry { LoggedOn = logged, EventName = "bold", Event = new Event { Code = 9101, Name = "Bold event", FontName = "DejaVu Sans", FontSize = 12, FontStyle = 1 } });
            var services = _fixture.Services();
            // The filter is inserted through the server proxy's event log service; the presenter's
            // run parameter and both filter fields of the view parameters use the ID that the
            // insert returns.
            var filterId = _fixture.ServerProxy.GetService<IEventLogProxyService>()
                .InsertFilter(new EventLogFilter { Name = "March", TimeRangeStart = logged.Date, TimeRangeEnd = logged.Date.AddDays(1) });

            var presenter = new EventLogEntryMasterDetailsViewPresenter(services, filterId.ToString());
            presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters
            {
                ParametersType = EventLogEntryMasterDetailsViewType.FromExistingFilter, Caption = "March", UseExistingFilter = true, FilterId = filterId, Id = filterId
            });
            ScreensHost.Pump();
            // The master-details view exposes its list view, and the grid is searched for inside
            // that list view.
            var list = (Control)((IEventLogEntryMasterDetailsView)presenter.View).ListView;
            var grid = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(list);
            // Collects the size and style of every cell the grid draws after the handler below is
            // added.
            var fonts = new System.Collections.Generic.List<(float, System.Drawing.FontStyle)>();
            // the program's cell drawing gives the row its event's font; a handler added after it sees that font
            ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).CustomDrawCell += (sender, e) => fonts.Add((e.Appearance.Font.Size, e.Appearance.Font.Style));
            // Drawing the grid's single DataGridView child into a bitmap makes its cells draw, so
            // the handler records their fonts without the form being painted on screen.
            var table = grid.Controls.OfType<DataGridView>().Single();
            using (var bitmap = new System.Drawing.Bitmap(table.Width, table.Height))
                table.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, table.Width, table.Height));
            // Contains rather than Equal, because other cells may draw in other fonts; one cell
            // drawn in size 12 bold shows that the stored font was applied.
            Assert.Contains((12f, System.Drawing.FontStyle.Bold), fonts);
            ((Control)presenter.View).FindForm().Close();
        }
    }
}

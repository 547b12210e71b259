/*
 * Opens the automation point, control command and composite command presenters on their real views
 * over the fixture's database. Each test types into named editors, presses OK through RunDialog or
 * calls a presenter command, then checks what the data services stored or what the screens
 * display. Every test stores its own rows and reads back by ID or controller through the fixture's
 * shared server proxy. xUnit gives all tests of the class one fixture instance, so rows from
 * earlier tests stay in the database.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The screens of the automation points, control commands and composite commands: their presenters on the views
    /// of 059+062, reading and storing through the data services.
    /// </summary>
    public class AutomationScreensTests : IClassFixture<AutomationScreensFixture>
    {
        private readonly AutomationScreensFixture _fixture;

        public AutomationScreensTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Reads through the fixture's shared proxy, not the container the screen was given, but
        /// both work on the same database.
        /// </summary>
        private T Service<T>() where T : class => _fixture.ServerProxy.GetService<T>();

        /// <summary>
        /// Every call stores a new controller with a new network, so tests never share a controller
        /// and lookups by controller ID see only their own rows.
        /// </summary>
        private AccessController StoreController() =>
            _fixture.Store(new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } });

        [Fact]
        public void The_composite_command_dialogs_add_a_command_to_its_communication_server_and_change_it()
        {
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            var add = new CompositeCommandAddViewPresenter(_fixture.Services(), null);
            // The add parameters carry the server's ID, and the stored command is expected to
            // belong to that server.
            var added = RunDialog(add, new AddViewParameters { Id = server.ID }, view =>
            {
                Find<TextEdit>(view, "txtName").Text = "Lights off";
                Find<SimpleButton>(view, "btnOK").PerformClick();
            });
            Assert.Equal(AddViewDialogResult.Success, added);
            // AddedRowId is read after the dialog closes, from the same presenter instance that
            // ran it.
            var stored = Service<ICompositeCommandProxyService>().GetById(add.AddedRowId);
            Assert.Equal(new object[] { "Lights off", server.ID }, new object[] { stored.Name, stored.CommunicationServerID });

            // A fresh service container here also gives this dialog a fresh TestViewLoader.
            var edited = RunDialog(new CompositeCommandEditViewPresenter(_fixture.Services(), null), new EditViewParameters { Id = stored.ID }, view =>
            {
                Find<TextEdit>(view, "txtName").Text = "All lights off";
                Find<SimpleButton>(view, "btnOK").PerformClick();
            });
            Assert.Equal(EditViewDialogResult.Success, edited);
            Assert.Equal("All lights off", Service<ICompositeCommandProxyService>().GetById(stored.ID).Name);
        }

        [Fact]
        public void The_composite_command_execute_window_opens_on_the_screen_over_a_narrow_document_at_its_left_edge()
        {
            var server = _fixture.Store(new CommunicationServer { Name = "Server" });
            var command = _fixture.Store(new CompositeCommand { Name = "Gates open", CommunicationServerID = server.ID });
            var services = _fixture.Services();
            var document = new CompositeCommandMasterDetailsViewPresenter(services, null);
            // The document opens with Data parameters on the command's ID, as a document form that
            // the execute window then opens over.
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Data, Id = command.ID });
            var documentForm = ((Control)document.View).FindForm();
            // Moves the document to a 300 by 300 form at the screen origin, so a window placed
            // relative to its left edge could fall off screen.
            documentForm.Bounds = new System.Drawing.Rectangle(0, 0, 300, 300);
            var bounds = default(System.Drawing.Rectangle);

            RunDialog(new CompositeCommandExecuteViewPresenter(services, command.ID.ToString()), new EditViewParameters { Id = command.ID },
                view => bounds = view.FindForm().Bounds);
            documentForm.Close();

            // The rectangle's text is passed as the message, so a failure shows where the window
            // opened.
            Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(bounds), bounds.ToString());
        }

        [Fact]
        public void The_automation_point_add_dialog_opens_in_the_group_given_and_without_a_licence_stores_no_point()
        {
            var controller = StoreController();
            var group = _fixture.Store(new AutomationPointGroup { Name = "Lights", AccessControllerID = controller.ID });
            var presenter = new AutomationPointAddViewPresenter(_fixture.Services(), null);
            object shownGroup = null;
            // The group is passed in the parameters, and the editor value is read before typing so
            // it shows what the dialog preselected.
            var result = RunDialog(presenter, new AutomationPointAddViewParameters { Id = controller.ID, GroupID = group.ID }, view =>
            {
                shownGroup = Find<LookUpEdit>(view, "lueGroup").EditValue;
                Find<TextEdit>(view, "txtName").Text = "Hall light";
                Find<SimpleButton>(view, "btnOK").PerformClick();
            });

            Assert.Equal(group.ID, shownGroup);
            // Pressing OK is expected to end as Canceled, with the standard adding error recorded
            // by the loader from the Services call above and no point stored for this controller.
            Assert.Equal(AddViewDialogResult.Canceled, result);
            Assert.Equal(StandardErrorMessages.AddingErrorText, _fixture.ViewLoader.LastError);
            Assert.Empty(Service<IAutomationPointProxyService>().GetByControllerId(controller.ID));
        }

        [Fact]
        public void The_automation_point_edit_dialog_stores_the_name_typed_and_keeps_the_rest()
        {
            var controller = StoreController();
            var schedule = _fixture.Store(new Schedule { Name = "Always" });
            // Schedule and switching time are set so the test can check that an edit of the name
            // alone leaves them as stored.
            var point = _fixture.Store(new AutomationPoint { Name = "Hall light", AccessControllerID = controller.ID, ScheduleID = schedule.ID, KeypadShortcut = 0, SwitchingTime = 5 });
            var result = RunDialog(new AutomationPointEditViewPresenter(_fixture.Services(), null), new EditViewParameters { Id = point.ID }, view =>
            {
                Find<TextEdit>(view, "txtName").Text = "Hall lights";
                Find<SimpleButton>(view, "btnOK").PerformClick();
            });

            Assert.Equal(EditViewDialogResult.Success, result);
            var stored = Service<IAutomationPointProxyService>().GetById(point.ID);
            // Comparing arrays reports all three values in one assertion failure.
            Assert.Equal(new object[] { "Hall lights", controller.ID, 5 }, new object[] { stored.Name, stored.AccessControllerID, stored.SwitchingTime });
        }

        [Fact]
        public void The_automation_point_group_add_dialog_adds_a_subgroup_under_the_group_it_was_opened_for()
        {
            var controller = StoreController();
            var parent = _fixture.Store(new AutomationPointGroup { Name = "Building", AccessControllerID = controller.ID });
            var presenter = new AutomationPointGroupAddViewPresenter(_fixture.Services(), null);
            // Id carries the controller and GroupID the parent, which the new group is expected to
            // take as its ParentID.
            var result = RunDialog(presenter, new AutomationPointGroupAddViewParameters { Id = controller.ID, GroupID = parent.ID }, view =>
            {
                Find<TextEdit>(view, "txtGroupName").Text = "Floor 1";
                Find<SimpleButton>(view, "btnOK").PerformClick();
            });

            Assert.Equal(AddViewDialogResult.Success, result);
            var group = Service<IAutomationPointGroupProxyService>().GetById(presenter.AddedRowId);
            Assert.Equal(new object[] { "Floor 1", controller.ID, parent.ID }, new object[] { group.Name, group.AccessControllerID, group.ParentID });
        }

        [Fact]
        public void A_doors_control_command_list_names_the_assigned_command_and_delete_removes_the_assignment()
        {
            var controller = StoreController();
            var door = _fixture.Store(new AccessDoor { Name = "Door", AccessControllerID = controller.ID });
            var command = _fixture.Store(new ControlCommand { Name = "Open all", AccessControllerID = controller.ID });
            // The link row is what the door's command list shows and what the delete below
            // removes.
            _fixture.Store(new AccessDoorControlCommand { AccessDoorID = door.ID, ControlCommandID = command.ID, FunctionCode = 1 });

            var details = new ControlCommandDetailsViewPresenter(_fixture.Services(), null);
            details.ShowView(ShowMode.Document);
            // The details screen is checked first, so it must show the stored name before the list
            // view is opened.
            details.ShowDetails(command.ID);
            Assert.Equal("Open all", Find<TextEdit>((Control)details.View, "txtName").Text);
            ((Control)details.View).FindForm().Close();

            var presenter = new AccessDoorControlCommandListViewPresenter(_fixture.Services(), null);
            // Id parameters open the list on the door's ID rather than on all rows.
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = door.ID });
            var view = (Control)presenter.View;
            // Lets data binding fill the grid before its rows are read.
            Pump();
            // The grid is expected to host exactly one DataGridView, and Single fails if it does
            // not.
            var table = Find<GridControl>(view).Controls.OfType<DataGridView>().Single();
            Assert.Contains(table.Rows[0].Cells.Cast<DataGridViewCell>(), c => Equals(c.FormattedValue, "Open all"));

            // Selects the first row and pumps so the selection reaches the presenter before the
            // delete reads it.
            table.CurrentCell = table.Rows[0].Cells[0];
            Pump();
            // The delete's confirmation is accepted by TestViewLoader, so it goes ahead without a
            // prompt.
            presenter.OnDeleteCommand();
            Assert.Empty(Service<IAccessDoorProxyService>().GetAccessDoorControlCommands(door.ID));
            // The grid shows no rows once the assignment is gone.
            Assert.Equal(0, table.Rows.Count);
            view.FindForm().Close();
        }
    
        /// <summary>Opens the document on all objects, shows one object's details and reads the named text editors.</summary>
        private string[] DetailsTexts<TView>(MasterDetailsViewPresenter<TView> document, int id, params string[] editors)
            where TView : class, Dratara.Application.Views.StandardView.Core.IMasterDetailsView
        {
            // Opens the document on all rows, then asks its details presenter for one ID.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            document.DetailsPresenter.ShowDetails(id);
            // Pumps so the details editors are filled before they are read.
            ScreensHost.Pump();
            var texts = editors.Select(name => ScreensHost.Find<TextEdit>((Control)document.DetailsPresenter.View, name).Text).ToArray();
            ((Control)document.View).FindForm().Close();
            return texts;
        }

        [Fact]
        public void The_automation_points_and_control_commands_documents_name_the_group_schedule_events_and_controller_stored()
        {
            var controller = StoreController();
            var schedule = _fixture.Store(new Schedule { Name = "Office hours" });
            // Events 711 and 712 are stored so the documents can show their CodeAndName for the
            // point's switched-on and switched-off codes and the command's used event code.
            _fixture.Store(new Dratara.Domain.EventLog.Entities.Event { Code = 711, Name = "Lamp on", CodeAndName = "711 Lamp on" });
            _fixture.Store(new Dratara.Domain.EventLog.Entities.Event { Code = 712, Name = "Lamp off", CodeAndName = "712 Lamp off" });
            var group = _fixture.Store(new AutomationPointGroup { Name = "Lamps", AccessControllerID = controller.ID });
            var point = _fixture.Store(new AutomationPoint { Name = "Porch lamp", AccessControllerID = controller.ID, GroupID = group.ID, KeypadShortcut = 0,
                SwitchedOnEventCode = 711, SwitchedOffEventCode = 712 });
            var command = _fixture.Store(new ControlCommand { Name = "Lock all", AccessControllerID = controller.ID, ActivityScheduleID = schedule.ID, UsedEventCode = 711 });
            var services = ScreensHost.CreateServices(_fixture);

            // Expected in editor order: the group name, then the CodeAndName of events 711 and
            // 712.
            Assert.Equal(new[] { "Lamps", "711 Lamp on", "712 Lamp off" },
                DetailsTexts(new AutomationPointMasterDetailsViewPresenter(services, null), point.ID, "txtGroup", "txtSwitchedOnEvent", "txtSwitchedOffEvent"));
            // "Controller" is the name StoreController gives every controller it stores.
            Assert.Contains("Controller", ScreensHost.AllListColumn(new AutomationPointMasterDetailsViewPresenter(services, null), "Access Controller Name"));
            // Expected: the command's activity schedule name, then the CodeAndName of its used
            // event 711.
            Assert.Equal(new[] { "Office hours", "711 Lamp on" },
                DetailsTexts(new ControlCommandMasterDetailsViewPresenter(services, null), command.ID, "txtActivitySchedule", "txtUsedEvent"));
            Assert.Contains("Office hours", ScreensHost.AllListColumn(new ControlCommandMasterDetailsViewPresenter(services, null), "Activity Schedule Name"));
        }
}
}

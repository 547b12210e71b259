/*
 * Drives the elevator add and edit dialogs end to end. Each test saves its own rows straight into
 * the migrated database and builds a presenter over services from ScreensHost.CreateServices. It
 * then opens a dialog through ScreensHost.RunDialog, fills controls found by name and clicks
 * btnOK. It reads the outcome back through the IServerProxy data services and, where a list is
 * open, through ScreensHost.Column. The database is shared by every test in the class, so each
 * test creates its own controller and queries by that controller's ID. List views opened as
 * documents are closed through their form before the test ends.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Tests;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The elevator lift dialogs, opened from the lifts' list as the program joins them.</summary>
    public class ElevatorsDialogsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// The one MigratedDatabase instance that xUnit hands to every test in this class. None of
        /// these tests deletes what it saves, so assertions are narrowed to the IDs each test
        /// creates itself.
        /// </summary>
        private readonly MigratedDatabase _database;

        public ElevatorsDialogsTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void ALiftAddedFromAControllersListIsStoredWithTheLiftChosenAndListed()
        {
            var services = ScreensHost.CreateServices(_database);
            // Saving gives the controller the ID used below, both in the list's key and in the
            // Master filter.
            var controller = new VirtualController { Name = "KONE", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(controller);

            // The Master parameters with Id = controller.ID tie the list to this controller, so
            // the add command has an owner to attach the new lift to.
            var list = new ElevatorLiftListViewPresenter(services, controller.ID + "_ElevatorLifts");
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Master, Id = controller.ID });
            var view = (Control)list.View;
            // RunDialog runs the first action, which opens the modal add dialog, and passes that
            // dialog to the second. The test expects it to report true.
            Assert.True(ScreensHost.RunDialog(() => list.OnAddCommand(), dialog =>
            {
                ScreensHost.Find<TextBox>(dialog, "Name").Text = "East lift";
                var lift = ScreensHost.Find<ComboBox>(dialog, "ElevatorLiftID");
                // Picks the combo entry whose text is "C". Single fails the test unless exactly
                // one such entry exists. The stored LiftID is later compared with
                // (short)KoneLifts.C.
                lift.SelectedItem = lift.Items.Cast<object>().Single(i => i.ToString() == "C");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            // Pumped before anything is read back, so the list grid is checked after the add has
            // run its course.
            ScreensHost.Pump();

            // Single also proves only one lift was stored for this fresh controller.
            var stored = services.GetService<IServerProxy>().GetService<IElevatorLiftProxyService>().GetAllByVirtualControllerId(controller.ID).Single();
            Assert.Equal("East lift", stored.Name);
            Assert.Equal((short)KoneLifts.C, stored.LiftID);
            // The open list must show the new lift in its Name column without being reopened.
            Assert.Equal(new[] { "East lift" }, ScreensHost.Column(view, "Name"));
            view.FindForm().Close();
        }

        [Fact]
        public void AGroupAddedFromTheListOfAllWithNoRowFocusedIsRefusedAndALiftGoesToTheControllerOfTheFocusedLift()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new VirtualController { Name = "KONE CEGC", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(controller);
            var north = new ElevatorLift { Name = "North lift", LiftID = (short)KoneLifts.A, VirtualControllerID = controller.ID };
            _database.Save(north);
            // All parameters carry no controller ID. Any controller for a new row therefore has to
            // come from the focused row.
            var all = new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All };

            // The group list has just opened with no row focused, so its add command has no
            // controller to use. The test expects the dialog never to open, and records the result
            // in opened.
            var groups = new KoneGroupControllerGroupListViewPresenter(services, null);
            groups.ShowView(ShowMode.Document, all);
            var opened = ScreensHost.RunDialog(() => groups.OnAddCommand(), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Group A";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });
            ((Control)groups.View).FindForm().Close();
            var lifts = new ElevatorLiftListViewPresenter(services, null);
            lifts.ShowView(ShowMode.Document, all);
            var grid = (DevExpress.XtraGrid.Views.Grid.GridView)ScreensHost.Find<DevExpress.XtraGrid.GridControl>((Control)lifts.View).MainView;
            // Searches the row handles for the north lift by ID. Lifts saved by other tests can
            // also appear under All, so the first row cannot be assumed.
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(r => (grid.GetRow(r) as ElevatorLift)?.ID == north.ID);
            ScreensHost.Pump();
            // With the north lift focused, the add dialog opens and the new lift should take the
            // north lift's controller.
            Assert.True(ScreensHost.RunDialog(() => lifts.OnAddCommand(), dialog =>
            {
                ScreensHost.Find<TextBox>(dialog, "Name").Text = "South lift";
                var lift = ScreensHost.Find<ComboBox>(dialog, "ElevatorLiftID");
                lift.SelectedItem = lift.Items.Cast<object>().Single(i => i.ToString() == "B");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            ((Control)lifts.View).FindForm().Close();

            // Checked after both dialogs have run. The only error message recorded must be
            // AddingErrorText, from the refused group add; the lift add must add none.
            Assert.False(opened);
            Assert.Equal(new[] { StandardErrorMessages.AddingErrorText }, ScreensHost.Errors(services));
            // Contains rather than Single, because the north lift belongs to the same controller.
            Assert.Contains(services.GetService<IServerProxy>().GetService<IElevatorLiftProxyService>().GetAllByVirtualControllerId(controller.ID), l => l.Name == "South lift");
        }

        [Fact]
        public void AnOtisTerminalAddedFromAControllersListIsStoredAndListed()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new VirtualController { Name = "Otis", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(controller);

            var list = new OtisVirtualTerminalListViewPresenter(services, controller.ID + "_OtisVirtualTerminals");
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Master, Id = controller.ID });
            var view = (Control)list.View;
            Assert.True(ScreensHost.RunDialog(() => list.OnAddCommand(), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Lobby panel";
                // The address is typed as text and read back as the string "12".
                ScreensHost.Find<TextEdit>(dialog, "txtAddress").Text = "12";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            ScreensHost.Pump();

            var stored = services.GetService<IServerProxy>().GetService<IOtisVirtualTerminalProxyService>().GetByControllerId(controller.ID).Single();
            // Comparing both fields as one array reports name and address together when either is
            // wrong.
            Assert.Equal(new[] { "Lobby panel", "12" }, new[] { stored.Name, stored.Address });
            Assert.Equal(new[] { "Lobby panel" }, ScreensHost.Column(view, "Name"));
            view.FindForm().Close();
        }

        [Fact]
        public void ATurnstileDisplayEditedInItsDialogKeepsItsDescription()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new VirtualController { Name = "KONE", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(controller);
            // The description is set only here. The dialog changes just the name, so the assertion
            // checks the description survives the save.
            var display = new KoneTurnstileDisplay { Name = "Gate display", Description = "North turnstiles", VirtualControllerID = controller.ID };
            _database.Save(display);

            var edit = new KoneTurnstileDisplayEditViewPresenter(services, display.ID.ToString());
            // The dialog result arrives through the callback passed to ShowDialog, so it is
            // captured here and checked after the dialog closes.
            object result = null;
            Assert.True(ScreensHost.RunDialog(() => edit.ShowDialog(r => result = r, new EditViewParameters { Id = display.ID }), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Gate display east";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            Assert.Equal(EditViewDialogResult.Success, result);
            var stored = services.GetService<IServerProxy>().GetService<IKoneTurnstileDisplayProxyService>().GetById(display.ID);
            Assert.Equal(new[] { "Gate display east", "North turnstiles" }, new[] { stored.Name, stored.Description });
        }

        [Fact]
        public void ADopAddedFromAControllersListIsStoredWithItsFloorAndAllowedDestinationsListedAndShownBackOnEdit()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new VirtualController { Name = "KONE", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(controller);
            // This floor has no Name. The stored DOP's FloorName is expected to be "3", its floor
            // number as text.
            var floor = new Floor { VirtualControllerID = controller.ID, FloorNumber = 3 };
            var roof = new Floor { VirtualControllerID = controller.ID, FloorNumber = 9, Name = "Roof" };
            _database.Save(floor, roof);
            // Reads the default-mask grid's data source as the per-floor rows. It is used both to
            // tick a destination while adding and to read the rows back on edit.
            System.Func<Control, System.Collections.Generic.IList<KoneGroupControllerDopDefaultFloorAccessMask>> destinations = dialog =>
                (System.Collections.Generic.IList<KoneGroupControllerDopDefaultFloorAccessMask>)ScreensHost.Find<DevExpress.XtraGrid.GridControl>(dialog, "gridControlDefaultMask").DataSource;

            var list = new KoneGroupControllerDopListViewPresenter(services, controller.ID + "_KoneGroupControllerDops");
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Master, Id = controller.ID });
            var view = (Control)list.View;
            Assert.True(ScreensHost.RunDialog(() => list.OnAddCommand(), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtDopName").Text = "Lobby DOP";
                // EditValue is set directly with the DOP number and the floor ID, not chosen from
                // the dropdown.
                ScreensHost.Find<LookUpEdit>(dialog, "lueKoneDopID").EditValue = 7;
                ScreensHost.Find<LookUpEdit>(dialog, "lueKoneDopFloorID").EditValue = floor.ID;
                // the operator ticks the roof's rear door
                destinations(dialog).Single(row => row.Floor.Name == "Roof").Rear = true;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            ScreensHost.Pump();

            var stored = services.GetService<IServerProxy>().GetService<IKoneGroupControllerDopProxyService>().GetByControllerId(controller.ID).Single();
            Assert.Equal(new object[] { "Lobby DOP", 7, floor.ID, "3" }, new object[] { stored.Name, stored.KoneDopID, stored.FloorID, stored.FloorName });
            Assert.Equal(new[] { "Lobby DOP" }, ScreensHost.Column(view, "Name"));
            // Only the roof may have a mask that is rear-only. Front stays false because only Rear
            // was ticked.
            Assert.Equal(new[] { roof.ID }, stored.DefaultFloorAccessMasks.Where(m => m.Rear && !m.Front).Select(m => m.FloorID));
            string[] shown = null;
            // Reopens the stored DOP in its own edit dialog to check that the ticked destination
            // is loaded back.
            ScreensHost.RunDialog(() => new KoneGroupControllerDopEditViewPresenter(services, stored.ID.ToString()).ShowDialog(r => { }, new EditViewParameters { Id = stored.ID }), dialog =>
            {
                // Each row is formatted as "number front rear" and sorted, so the check does not
                // depend on grid order.
                shown = destinations(dialog).Select(row => $"{row.Floor.FloorNumber} {row.Front} {row.Rear}").OrderBy(row => row).ToArray();
                // Closes the form without pressing OK, so nothing is saved by this second dialog.
                dialog.FindForm().Close();
            });
            // Both floors of the controller are listed; only floor 9 has its rear door allowed.
            Assert.Equal(new[] { "3 False False", "9 False True" }, shown);
            view.FindForm().Close();
        }

        [Fact]
        public void AFloorAddedOnItsControllersFloorsFolderAndEditedOnItsNodeIsStoredWithItsNameAndDescription()
        {
            var services = ScreensHost.CreateServices(_database);
            // Registers the shared system image service with the other services before the tree
            // node presenters are built.
            services.AddService<ISystemImageService>(ViewServicesCache.SystemImageService);
            var controller = new VirtualController { Name = "KONE", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(controller);

            // The recording tree view reports the controller as the current node, which tells the
            // folder presenter which controller the new floor belongs to.
            var folder = new RootFloorTreeNodeViewPresenter(services, null) { View = new RootFloorTreeNodeView(new RecordingTreeView { CurrentNodeId = controller.ID }) };
            // Starts as Canceled, so the Success check below proves the add dialog itself reported
            // success.
            var added = AddViewDialogResult.Canceled;
            Assert.True(ScreensHost.RunDialog(() => added = folder.ShowModalAddingView(), dialog =>
            {
                ScreensHost.Find<TextBox>(dialog, "Name").Text = "Lobby";
                var number = ScreensHost.Find<ComboBox>(dialog, "FloorNumber");
                // The FloorNumber combo entry "2" is expected to be stored as the number 2.
                number.SelectedItem = number.Items.Cast<object>().Single(i => i.ToString() == "2");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            var floors = services.GetService<IServerProxy>().GetService<IFloorProxyService>();
            var floor = floors.GetAllByVirtualControllerId(controller.ID).Single();

            // Here the current node is the new floor, so the node presenter edits that floor.
            var node = new FloorsTreeNodeViewPresenter(services, null) { View = new FloorTreeNodeView(new RecordingTreeView { CurrentNodeId = floor.ID }) };
            Assert.True(ScreensHost.RunDialog(() => node.ShowModalEditingView(), dialog =>
            {
                ScreensHost.Find<TextBox>(dialog, "Description").Text = "Reception";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            Assert.Equal(AddViewDialogResult.Success, added);
            // Re-read after the edit, since the earlier copy holds only what the add stored.
            floor = floors.GetById(floor.ID);
            // Name and number come from the add and the description from the edit, so a save that
            // drops either step's fields fails here.
            Assert.Equal(new object[] { "Lobby", 2, "Reception" }, new object[] { floor.Name, floor.FloorNumber, floor.Description });
        }

        [Fact]
        public void AFloorAddedFromTheFloorsListGoesToTheControllerOfTheFocusedFloor()
        {
            var services = ScreensHost.CreateServices(_database);
            // The controller type matters, because the list below is keyed by the Otis controller
            // type.
            var controller = new VirtualController { Name = "Otis", Type = VirtualControllerTypes.OTIS_VIRTUAL_CONTROLLER, VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(controller);
            // The Ground floor gives the list a row to take focus; the test sets no focus itself.
            _database.Save(new Floor { Name = "Ground", FloorNumber = 0, VirtualControllerID = controller.ID });

            var list = new FloorListViewPresenter(services, VirtualControllerTypes.OTIS_VIRTUAL_CONTROLLER.ToString());
            // Opened with All, so the new floor's controller can only come from the focused row.
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            Assert.True(ScreensHost.RunDialog(() => list.OnAddCommand(), dialog =>
            {
                ScreensHost.Find<TextBox>(dialog, "Name").Text = "Roof";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            ((Control)list.View).FindForm().Close();

            // Contains, because the controller already holds the Ground floor.
            Assert.Contains(services.GetService<IServerProxy>().GetService<IFloorProxyService>().GetAllByVirtualControllerId(controller.ID), f => f.Name == "Roof");
        }
    }
}

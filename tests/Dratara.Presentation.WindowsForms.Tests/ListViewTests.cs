/*
 * Hosts a ListView subclass with two columns in a BaseControlContainer and records every handler
 * call. The handler fills the rows inside OnLoaded, so the test pumps messages after Show and
 * expects Loading, then Loaded, then two grid rows. Focusing a row, switching the Edit command's
 * state and clicking the toolbar buttons are expected to produce matching calls that carry the
 * focused row's ID. Closing the form is expected to raise Closing and then Closed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Xunit;
using ListView = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;

namespace Dratara.Presentation.WindowsForms.Tests
{
    public class ListViewTests
    {
        public class Door
        {
            public int ID { get; set; }
            public string Name { get; set; }
        }

        /// <summary>A list view as the screens write them: its columns, its rows, its selected row.</summary>
        private class DoorListView : ListView
        {
            protected override void InitGridColumns()
            {
                AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(50));
                AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption("Name").Width(200));
            }

            public void FillControls(List<Door> doors)
            {
                DataSource = doors;
            }

            public override object GetSelectedRowId()
            {
                // Gives -7000 when the focused row is not a Door; the test doors' IDs, 7 and 9,
                // can't be mistaken for it.
                return (FocusedRow as Door)?.ID ?? -7000;
            }

            public GridControl Grid => gridControl;

            public void ClickAdd() => ListControlToolbar.btnAdd.PerformClick();

            public void ClickEdit() => ListControlToolbar.btnEdit.PerformClick();

            public bool EditShown => ListControlToolbar.btnEdit.Visibility == DevExpress.XtraBars.BarItemVisibility.Always;

            public bool EditEnabled => ListControlToolbar.btnEdit.Enabled;

            public void FocusRow(int handle) => gridView.FocusedRowHandle = handle;
        }

        private class RecordingListEvents : IListViewEvents
        {
            public readonly List<string> Calls = new List<string>();
            public DoorListView View;
            public void OnLoading() => Calls.Add("Loading");
            public void OnLoaded()
            {
                Calls.Add("Loaded");
                // The rows are set from within OnLoaded, so the grid has data only after the view
                // has raised Loaded.
                View.FillControls(new List<Door> { new Door { ID = 7, Name = "Main entrance" }, new Door { ID = 9, Name = "Garage" } });
            }
            public void OnActivated() => Calls.Add("Activated");
            public void OnDeactive() => Calls.Add("Deactive");
            public bool OnClosing() { Calls.Add("Closing"); return true; }
            public void OnClosed() => Calls.Add("Closed");
            public void OnHelpCommand() => Calls.Add("Help");
            public void OnAddCommand() => Calls.Add("Add");
            /// <summary>
            /// Reads the selected row when the command is raised, so the entry shows which row Edit
            /// acted on.
            /// </summary>
            public void OnEditCommand() => Calls.Add("Edit " + View.GetSelectedRowId());
            public void OnDeleteCommand() => Calls.Add("Delete");
            public void OnRefreshCommand() => Calls.Add("Refresh");
            /// <summary>
            /// Each selection change records the ID of the row focused at that moment.
            /// </summary>
            public void OnSelectedRowChanged() => Calls.Add("Row " + View.GetSelectedRowId());
        }

        [Fact]
        public void ListViewInItsFormShowsTheRowsItsHandlerFillsAndRaisesTheToolbarsCommands()
        {
            var view = new DoorListView { Caption = "Doors" };
            var events = new RecordingListEvents { View = view };
            view.EventsHandler = events;
            using (var form = new BaseControlContainer(view))
            {
                form.Show();
                Pump();

                // Take(2) checks only the first two calls, so calls made after loading don't
                // affect this check.
                Assert.Equal(new[] { "Loading", "Loaded" }, events.Calls.Take(2));
                // The rows are read from the DataGridView that the test expects to find among the
                // grid's child controls.
                var table = view.Grid.Controls.OfType<DataGridView>().Single();
                Assert.Equal(2, table.Rows.Count);
                // The last cell of row 1 is the Name column of the second door.
                Assert.Equal("Garage", table.Rows[1].Cells.Cast<DataGridViewCell>().Last().FormattedValue);

                view.FocusRow(1);
                // Disabling Edit is expected to leave its button visible but not enabled.
                view.SetCommandState(new ManagedCommand(CommandCodes.Edit, null), CommandState.Disabled);
                Assert.True(view.EditShown);
                Assert.False(view.EditEnabled);
                view.SetCommandState(new ManagedCommand(CommandCodes.Edit, null), CommandState.Enabled);
                view.ClickEdit();
                view.ClickAdd();

                // Focusing row handle 1 is expected to report a selection change carrying ID 9.
                Assert.Contains("Row 9", events.Calls);
                // The last two calls are the clicks in order; Edit carries the focused row's ID,
                // 9.
                Assert.Equal(new[] { "Edit 9", "Add" }, events.Calls.Skip(events.Calls.Count - 2));
                form.Close();
            }
            // Only calls starting with "Clos" are compared, which checks that Closing comes before
            // Closed.
            Assert.Equal(new[] { "Closing", "Closed" }, events.Calls.Where(c => c.StartsWith("Clos")));
        }

        internal static void Pump()
        {
            // Ten DoEvents passes let messages posted during earlier passes run too; the tree
            // tests use this as well.
            for (var i = 0; i < 10; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}

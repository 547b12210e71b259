/*
 * Checks GridControl with a GridView on a shown FormHost. It covers rows and columns from a list,
 * sorting, the auto filter row and CustomRowFilter, the focused row, the enabled state, and
 * behaviour in a tabbed layout and after RefreshDataSource. People builds a fresh four-person list
 * on each call, and CreateGrid binds it and fills the columns from its properties. Table reaches
 * the DataGridView that the grid holds, so tests can compare the view's row handles with what the
 * table shows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Xunit;

namespace DevExpress.Tests
{
    public class GridTests
    {
        public class Person
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public int Age { get; set; }
        }

        /// <summary>
        /// Source order is Bert, Anna, Carl, Anton. Each call builds a new list, and the
        /// CustomRowFilter handler calls it again to read a person by list source row, which works
        /// because the lists match index for index.
        /// </summary>
        static List<Person> People() => new List<Person>
        {
            new Person { Id = 1, Name = "Bert", Age = 40 },
            new Person { Id = 2, Name = "Anna", Age = 31 },
            new Person { Id = 3, Name = "Carl", Age = 25 },
            new Person { Id = 4, Name = "Anton", Age = 52 },
        };

        static GridControl CreateGrid(out GridView view)
        {
            var grid = new GridControl { Dock = DockStyle.Fill };
            view = new GridView(grid);
            grid.MainView = view;
            grid.DataSource = People();
            view.PopulateColumns();
            return grid;
        }

        /// <summary>
        /// Single requires the grid to hold exactly one DataGridView.
        /// </summary>
        static DataGridView Table(GridControl grid) => grid.Controls.OfType<DataGridView>().Single();

        [Fact]
        public void GridShowsTheRowsOfItsDataSource()
        {
            var grid = CreateGrid(out var view);
            using (new FormHost(grid))
            {
                Assert.Equal(4, view.RowCount);
                Assert.Equal(new[] { "Id", "Name", "Age" }, view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName));
                var table = Table(grid);
                Assert.Equal(4, table.RowCount);
                var nameIndex = view.Columns["Name"].VisibleIndex;
                // Without sorting, row 1 is Anna, the second person in the source; the table
                // column is taken from the view column's VisibleIndex.
                Assert.Equal("Anna", table[nameIndex, 1].FormattedValue);
            }
        }

        [Fact]
        public void SortOrderAndHeaderClickSortTheRows()
        {
            var grid = CreateGrid(out var view);
            using (new FormHost(grid))
            {
                view.Columns["Age"].SortOrder = ColumnSortOrder.Descending;
                // A descending Age sort gives 52, 40, 31, 25, that is Anton, Bert, Anna, Carl.
                Assert.Equal(new object[] { 52, 40, 31, 25 }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "Age")));

                // A click on the Name header sorts by name alone, ascending.
                var table = Table(grid);
                var onHeaderClick = typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                var nameIndex = view.Columns["Name"].VisibleIndex;
                // The header click goes through the protected OnColumnHeaderMouseClick with row
                // index -1, the header row; it must replace the Age sort rather than add to it.
                onHeaderClick.Invoke(table, new object[] { new DataGridViewCellMouseEventArgs(nameIndex, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                FormHost.Pump();

                Assert.Equal(ColumnSortOrder.None, view.Columns["Age"].SortOrder);
                Assert.Equal(ColumnSortOrder.Ascending, view.Columns["Name"].SortOrder);
                Assert.Equal(new object[] { "Anna", "Anton", "Bert", "Carl" }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "Name")));
                // Row 0 of the table shows Anna as well, so the table follows the view's sorted
                // order.
                Assert.Equal("Anna", table[nameIndex, 0].FormattedValue);
            }
        }

        [Fact]
        public void AutoFilterRowTextAndCustomRowFilterFilterTheRows()
        {
            var grid = CreateGrid(out var view);
            view.OptionsView.ShowAutoFilterRow = true;
            using (new FormHost(grid))
            {
                // "an" keeps Anna and Anton but not Bert or Carl, so the match ignores case ("An"
                // in both names).
                view.SetRowCellValue(GridControl.AutoFilterRowHandle, view.Columns["Name"], "an");
                Assert.Equal(new object[] { "Anna", "Anton" }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "Name")));

                view.CustomRowFilter += (s, e) =>
                {
                    var person = People()[e.ListSourceRow];
                    // Anton, at 52, is the only person older than 50, so only Anna is left;
                    // setting Handled makes the handler's Visible value the one that counts.
                    if (person.Age > 50) { e.Visible = false; e.Handled = true; }
                };
                view.RefreshData();
                Assert.Equal(new object[] { "Anna" }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "Name")));

                // Clearing the column filter removes the "an" text, but CustomRowFilter still
                // hides Anton, leaving 3 of the 4 rows.
                view.ClearColumnsFilter();
                Assert.Equal(3, view.RowCount);
            }
        }

        public class Badge
        {
            public string Name { get; set; }
            public System.Drawing.Image Picture { get; set; }
        }

        [Fact]
        public void AnEmptyGridsAutoFilterRowShowsNoBrokenPicture()
        {
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView(grid) { OptionsView = { ShowAutoFilterRow = true } };
            grid.MainView = view;
            grid.DataSource = new BindingList<Badge>();
            view.PopulateColumns();
            using (new FormHost(grid))
            {
                var table = Table(grid);
                // With an empty list, the table's only row is the auto filter row, and its Picture
                // cell must hold a value rather than null.
                Assert.Equal(1, table.RowCount);
                Assert.NotNull(table[view.Columns["Picture"].VisibleIndex, 0].Value);
            }
        }

        [Fact]
        public void FocusedRowFollowsTheCodeAndTheUser()
        {
            var grid = CreateGrid(out var view);
            using (new FormHost(grid))
            {
                var reported = new List<int>();
                view.FocusedRowChanged += (s, e) => reported.Add(e.FocusedRowHandle);

                // Handle 2 is Carl in source order, and FocusedRowChanged must report the new
                // handle.
                view.FocusedRowHandle = 2;
                Assert.Equal("Carl", ((Person)view.GetFocusedRow()).Name);
                Assert.Equal(2, reported.Last());

                // The user moves to another row of the table.
                var table = Table(grid);
                // Moving the table's current cell to row 3 must carry over to the view as handle
                // 3, Anton.
                table.CurrentCell = table[0, 3];
                FormHost.Pump();
                Assert.Equal(3, view.FocusedRowHandle);
                Assert.Equal("Anton", view.GetFocusedRowCellValue("Name"));
                Assert.Equal(3, reported.Last());
            }
        }

        [Fact]
        public void AGridDisabledWithItsParentIsEnabledWithIt()
        {
            var grid = CreateGrid(out var view);
            var panel = new Panel { Dock = DockStyle.Fill };
            panel.Controls.Add(grid);
            using (new FormHost(panel))
            {
                panel.Enabled = false;
                // Columns are rebuilt while the parent is disabled; after the parent is enabled
                // again, the inner table must be enabled too.
                view.PopulateColumns();
                panel.Enabled = true;
                Assert.True(Table(grid).Enabled);
            }
        }

        [Fact]
        public void RowsLeaveAGridOnATabPageNotSelected()
        {
            // The grid on the second page of a tabbed group, which has not given it room yet: its table shows no row.
            var grid = new GridControl();
            var view = new GridView(grid);
            grid.MainView = view;
            var people = new BindingList<Person>(People());
            grid.DataSource = people;
            view.PopulateColumns();
            var layout = new LayoutControl { Dock = DockStyle.Fill };
            var details = new TextBox();
            layout.Controls.AddRange(new Control[] { details, grid });
            var tabs = new TabbedControlGroup();
            tabs.AddTabPage("Details").Items.Add(new LayoutControlItem { Control = details });
            var peoplePage = tabs.AddTabPage("People");
            peoplePage.Items.Add(new LayoutControlItem { Control = grid });
            layout.Root.Items.Add(tabs);
            using (new FormHost(layout))
            {
                // Carl is focused at handle 2. Removing index 0 (Bert) leaves Anna, Carl, Anton,
                // and removing index 2 then takes Anton, leaving Anna and Carl. The focus must
                // follow Carl to handle 1.
                view.FocusedRowHandle = 2;
                people.RemoveAt(0);
                people.RemoveAt(2);
                FormHost.Pump();
                Assert.Equal(new object[] { "Anna", "Carl" }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "Name")));
                Assert.Equal("Carl", view.GetFocusedRowCellValue("Name"));

                // Shown, the page's grid keeps its focused row.
                tabs.SelectedTabPage = peoplePage;
                FormHost.Pump();
                Assert.Equal("Carl", view.GetFocusedRowCellValue("Name"));
                // Once the page is shown, the table's current row is 1, the row of Carl.
                Assert.Equal(1, Table(grid).CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void RefreshDataSourceKeepsTheFocusedRowAndAClearedSelection()
        {
            // As an assign dialog's select-all does: select every row, tick them, clear the selection, redraw.
            var grid = CreateGrid(out var view);
            view.OptionsSelection.MultiSelect = true;
            using (new FormHost(grid))
            {
                view.FocusedRowHandle = 2;
                // All 4 rows are selected and then cleared. RefreshDataSource must not bring the
                // selection back, and the focused handle must stay at 2.
                view.SelectAll();
                Assert.Equal(4, view.GetSelectedRows().Length);
                view.ClearSelection();
                grid.RefreshDataSource();

                Assert.Empty(view.GetSelectedRows());
                Assert.Equal(2, view.FocusedRowHandle);
            }
        }
    }
}

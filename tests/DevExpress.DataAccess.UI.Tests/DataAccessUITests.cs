/*
 * Drives the data-access designer panels on shown forms and checks what they read and write: the
 * Firebird connection panel, the table list and query selection controls that share one
 * DataProviderBase, and the filter dialog. Each test builds its controls and shows them through
 * Show. It reaches inner editors by name or type with Find and closes the form in a finally block.
 * Schema gives every test the same small schema, in which Orders is joined to Customers by a
 * foreign key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.DataAccess;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.UI.Native;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using Xunit;

namespace DevExpress.DataAccess.UI.Tests
{
    public class DataAccessUITests
    {
        /// <summary>
        /// Runs five rounds of Application.DoEvents so that layout, visibility changes and posted
        /// messages are handled before a test asserts; it is a fixed count, not a wait for idle.
        /// </summary>
        static void Pump() { for (int i = 0; i < 5; i++) Application.DoEvents(); }
        static Form Show(params Control[] controls)
        {
            var form = new Form { Width = 800, Height = 600, ShowInTaskbar = false };
            // Each control gets a fixed height of 250, so two of them (500 pixels) fit on the
            // 600-pixel form.
            foreach (var control in controls) { control.Dock = DockStyle.Top; control.Height = 250; form.Controls.Add(control); }
            form.Show();
            Pump();
            return form;
        }
        /// <summary>
        /// Searches depth first: a child is tested before its own children, so the first match in
        /// Controls order wins. With name null any control of type T matches, and null comes back
        /// when nothing matches.
        /// </summary>
        static T Find<T>(Control root, string name = null) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                // Both the type and, when given, the Name must match; a control of type T with
                // another name is skipped, but its children are still searched.
                if (child is T found && (name == null || child.Name == name)) return found;
                var inner = Find<T>(child, name);
                if (inner != null) return inner;
            }
            return null;
        }
        static DBSchema Schema()
        {
            var customers = new DBTable("Customers");
            customers.Columns.Add(new DBColumn("Id", true, "int", 0, DBColumnType.Int32));
            customers.Columns.Add(new DBColumn("Name", false, "varchar", 50, DBColumnType.String));
            var orders = new DBTable("Orders");
            orders.Columns.Add(new DBColumn("Id", true, "int", 0, DBColumnType.Int32));
            orders.Columns.Add(new DBColumn("CustomerId", false, "int", 0, DBColumnType.Int32));
            // This foreign key from Orders.CustomerId to Customers.Id is the only relation in the
            // schema, so Customers and Orders are the only tables that can be joined; the
            // selection test depends on it.
            orders.ForeignKeys.Add(new DBForeignKey(new[] { "CustomerId" }, "Customers", new[] { "Id" }));
            var products = new DBTable("Products");
            products.Columns.Add(new DBColumn("Id", true, "int", 0, DBColumnType.Int32));
            var totals = new DBTable("Totals");
            totals.Columns.Add(new DBColumn("Sum", false, "money", 0, DBColumnType.Decimal));
            // Tables are passed as Products, Orders, Customers, but the table list test expects
            // Customers, Orders, Products, Totals, so the list must not keep the given order;
            // Totals comes from the second array and must show as a view.
            return new DBSchema(new[] { products, orders, customers }, new[] { totals });
        }

        [Fact]
        public void TheFirebirdPanelReadsServerOrFileParametersAndShowsThemBack()
        {
            var panel = new FirebirdControl();
            var form = Show(panel);
            try
            {
                // A new panel starts in server mode, with the server name box shown and the file
                // name box hidden.
                Assert.True(panel.IsServerbased);
                Assert.True(Find<TextEdit>(panel, "serverName").Visible);
                Assert.False(Find<ButtonEdit>(panel, "fileName").Visible);
                // The setters must show up in the Parameters the panel builds; the asserted array
                // keeps the order server, database, user, password.
                panel.ServerName = "db"; panel.DatabaseName = "Sales"; panel.UserName = "sa"; panel.Password = "pw";
                var server = (FireBirdConnectionParameters)panel.Parameters;
                Assert.Equal(FireBirdConnectionType.Server, server.ConnectionType);
                Assert.Equal(new[] { "db", "Sales", "sa", "pw" }, new[] { server.ServerName, server.DatabaseName, server.UserName, server.Password });

                // renamed only has to rise above zero, so any number of ConnectionNameChanged
                // events passes.
                int renamed = 0;
                panel.ConnectionNameChanged += (s, e) => renamed++;
                // The three-argument constructor gives Local (file) parameters, which switch the
                // panel to file mode; Pump lets the visibility changes take effect before the
                // checks.
                panel.Parameters = new FireBirdConnectionParameters("/data/sales.fdb", "sa", "pw");
                Pump();
                Assert.False(panel.IsServerbased);
                Assert.False(Find<TextEdit>(panel, "serverName").Visible);
                Assert.True(Find<ButtonEdit>(panel, "fileName").Visible);
                Assert.True(renamed > 0);
                var local = (FireBirdConnectionParameters)panel.Parameters;
                Assert.Equal(FireBirdConnectionType.Local, local.ConnectionType);
                Assert.Equal("/data/sales.fdb", local.FileName);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void TheQueryDesignerListsTablesSelectsJoinableOnesAndTheirCheckedColumns()
        {
            var schema = Schema();
            var provider = new DataProviderBase { DBSchema = schema };
            var tablesControl = new DataTablesControl();
            var selectionControl = new DataSelectionControl();
            var form = Show(tablesControl, selectionControl);
            try
            {
                // Both controls get the same provider, so a table added through selectionControl
                // is seen by tablesControl.
                tablesControl.DataProvider = provider;
                selectionControl.DataProvider = provider;
                // The same list object is read again after AddTable, so ReadyToSelect changes must
                // show up in it without the grid being rebound.
                var records = (List<TableRecord>)Find<GridControl>(tablesControl).DataSource;
                Assert.Equal(new[] { "Customers", "Orders", "Products", "Totals" }, records.Select(r => r.TableField.ToString()));
                Assert.True(records.Last().IsView);
                Assert.True(records.All(r => r.TableField.ReadyToSelect));

                // Once a table is chosen, only the tables its foreign keys join stay selectable.
                selectionControl.TableAdded += (s, e) => tablesControl.OnTableSelectionChanged();
                // The TableAdded handler wired just above makes the table list recompute
                // ReadyToSelect. With Customers chosen, Orders is the only table its foreign key
                // joins, hence the single expected name.
                selectionControl.AddTable(schema.FindTable("Customers"));
                Pump();
                Assert.Equal(new[] { "Orders" }, records.Where(r => r.TableField.ReadyToSelect).Select(r => r.TableField.ToString()));
                selectionControl.AddTable(schema.FindTable("Orders"));
                var orders = provider.DataSelection.Single(t => t.Alias == "Orders");
                // The join of Orders is written from the Customers side, as "Customers.Id =
                // CustomerId".
                Assert.Equal("Customers.Id = CustomerId", orders.References.ToString());

                // Checking a column's node in the tree selects the column for the query.
                var tree = Find<TreeList>(selectionControl);
                // tree.Nodes[0] is the node of the first table added, Customers; its child nodes
                // hold a ColumnData in column 0.
                var customerName = tree.Nodes[0].Nodes.Single(n => ((ColumnData)n.GetValue(0)).Column.Name == "Name");
                customerName.Checked = true;
                Pump();
                Assert.Equal(new[] { "Name" }, provider.DataSelection.SelectedColumns.Select(c => c.Column.Name));
                var fields = (IEnumerable<ColumnData>)Find<GridControl>(selectionControl).DataSource;
                // The field grid lists each selected column as table and column, here only
                // Customers.Name.
                Assert.Equal(new[] { "Customers.Name" }, fields.Select(f => f.TableName + "." + f.ColumnName));

                // Removing the first table takes the table joined through it along.
                IEnumerable<DataTable> removed = null;
                tablesControl.TablesRemoved += (s, e) => removed = e.DataTables;
                // Removing Customers also removes Orders, which is joined through it, so the event
                // reports both and the selection is left empty.
                tablesControl.RemoveTable(provider.DataSelection.First());
                Assert.Equal(new[] { "Customers", "Orders" }, removed.Select(t => t.Alias));
                Assert.True(provider.DataSelection.IsEmpty);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void TheFilterDialogWritesTheTypedCriteriaToTheTablesFilter()
        {
            var schema = Schema();
            var provider = new DataProviderBase { DBSchema = schema };
            // Customers must be in the selection before the FilterForm is built, because the
            // filtered component refers to it by that alias.
            provider.AddTableToSelection(schema.FindTable("Customers"));
            var parameters = new List<IParameter>();
            var form = new FilterForm(null, new DataProviderFilteredComponent(provider, "Customers"), parameters, null) { ShowInTaskbar = false };
            form.Show();
            Pump();
            try
            {
                var filter = Find<FilterControl>(form);
                // The filter offers a single table column whose children are the table's columns,
                // in schema order and with the table name in front.
                Assert.Equal(new[] { "Customers.Id", "Customers.Name" }, filter.FilterColumns.Cast<DataTableFilterColumn>().Single().Children.Cast<DevExpress.XtraEditors.Filtering.FilterColumn>().Select(c => c.GetFullName()));
                // The criteria are typed as text, and OK must store them unchanged as the
                // provider's filter string for Customers.
                Find<TextBox>(filter).Text = "[Name] = 'Smith'";
                Find<SimpleButton>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("[Name] = 'Smith'", provider.GetFilterString("Customers"));
            }
            finally { form.Close(); }
        }
    }
}

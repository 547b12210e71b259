// Stand-in for the query model of the suite's data access (DevExpress.DataAccess.Native.DB and
// DevExpress.DataAccess.Native, 22.2) as the query designer controls of the data-access UI (002) use
// it: a data provider over a database schema holding a selection of tables, each with its columns
// (selected or not, with aliases) and the references that join it to the tables selected before it;
// tables join through their foreign keys. Also the filters kept per table. Written from 002's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.DataAccess.Native.Data;
using DevExpress.Xpo.DB;

namespace DevExpress.DataAccess.Native.DB
{
    public enum ActionType { Join }

    /// <summary>One join condition: a column of the table selected before (the parent) equals a column of the joined table.</summary>
    public class DataReference
    {
        public DataReference(string parentTable, string parentColumn, string column) { ParentTable = parentTable; ParentColumn = parentColumn; Column = column; }
        public string ParentTable { get; }
        public string ParentColumn { get; }
        public string Column { get; }
    }

    /// <summary>The conditions that join a table to the selection.</summary>
    public class DataReferences : List<DataReference>
    {
        public DataReferences() { }
        public DataReferences(DataSelection selection, DBTable table, string alias) { Selection = selection; Table = table; Alias = alias; }
        public DataSelection Selection { get; }
        public DBTable Table { get; }
        public string Alias { get; }
        public ActionType ActionType { get; set; }
        public DataReferences Clone()
        {
            var clone = new DataReferences(Selection, Table, Alias) { ActionType = ActionType };
            clone.AddRange(this);
            return clone;
        }
        /// <summary>The conditions as text, e.g. "Customers.Id = CustomerId".</summary>
        public override string ToString() => string.Join(", ", this.Select(r => string.Format("{0}.{1} = {2}", r.ParentTable, r.ParentColumn, r.Column)));
    }

    public class DataColumn
    {
        public DataColumn(DataTable dataTable, DBColumn column, DBTable foreignKeyTable)
        {
            DataTable = dataTable;
            Column = column;
            ForeignKeyTable = foreignKeyTable;
        }
        public DataTable DataTable { get; }
        public DBColumn Column { get; }
        public string Alias { get; set; }
        public bool Selected { get; set; }
        /// <summary>The table this column refers to through a foreign key, or null.</summary>
        public DBTable ForeignKeyTable { get; }
        public bool IsForeignKey => ForeignKeyTable != null;
        /// <summary>The name the column has in the query's result.</summary>
        public string ActualName => string.IsNullOrEmpty(Alias) ? Column.Name : Alias;
        public override string ToString() => ActualName;
    }

    /// <summary>A table of the selection under its alias, with its columns and its join to the tables before it.</summary>
    public class DataTable
    {
        readonly List<DataColumn> columns = new List<DataColumn>();
        public DataTable(DBTable table, string alias, DataReferences references, DBSchema schema)
        {
            Table = table;
            Alias = alias;
            References = references ?? new DataReferences();
            foreach (var column in table.Columns)
            {
                var foreignKey = table.ForeignKeys.FirstOrDefault(k => k.Columns.Contains(column.Name));
                columns.Add(new DataColumn(this, column, foreignKey == null ? null : schema?.FindTable(foreignKey.PrimaryKeyTable)));
            }
        }
        public DBTable Table { get; }
        public string Alias { get; set; }
        public DataReferences References { get; set; }
        public IEnumerable<DataColumn> Columns => columns;
        public int Count => columns.Count;
        public void SetAllColumnsSelection(bool selected) { foreach (var column in columns) column.Selected = selected; }
        public override string ToString() => Alias;
    }

    public class TablesRemovingEventArgs : CancelEventArgs
    {
        public TablesRemovingEventArgs(IEnumerable<DataTable> dataTables) { DataTables = dataTables; }
        public IEnumerable<DataTable> DataTables { get; }
    }

    /// <summary>The tables chosen for a query, in the order they were added; a table after the first joins a table before it.</summary>
    public class DataSelection : IEnumerable<DataTable>
    {
        readonly List<DataTable> tables = new List<DataTable>();
        public DataSelection(DataProviderBase dataProvider) { DataProvider = dataProvider; }
        public DataProviderBase DataProvider { get; }
        public List<FilterInfo> Filters { get; } = new List<FilterInfo>();
        public bool IsEmpty => tables.Count == 0;
        public IEnumerable<DataColumn> SelectedColumns => tables.SelectMany(t => t.Columns).Where(c => c.Selected);
        DBSchema Schema => DataProvider?.DBSchema;

        public IEnumerator<DataTable> GetEnumerator() => tables.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>The foreign keys between the table and the tables already selected, as join conditions.</summary>
        public IEnumerable<DataReference> GetReferences(DBTable table)
        {
            foreach (var selected in tables)
            {
                foreach (var key in table.ForeignKeys.Where(k => k.PrimaryKeyTable == selected.Table.Name))
                    for (int i = 0; i < key.Columns.Count && i < key.PrimaryKeyTableKeyColumns.Count; i++)
                        yield return new DataReference(selected.Alias, key.PrimaryKeyTableKeyColumns[i], key.Columns[i]);
                foreach (var key in selected.Table.ForeignKeys.Where(k => k.PrimaryKeyTable == table.Name))
                    for (int i = 0; i < key.Columns.Count && i < key.PrimaryKeyTableKeyColumns.Count; i++)
                        yield return new DataReference(selected.Alias, key.Columns[i], key.PrimaryKeyTableKeyColumns[i]);
            }
        }
        /// <summary>The first table can always be selected; a later one only when a foreign key joins it to the selection.</summary>
        public bool CanSelectTable(DBTable table) => IsEmpty || GetReferences(table).Any();
        public bool IsTableAliasExists(string alias) => tables.Any(t => t.Alias == alias);
        /// <summary>The table's name, or the name with the first free number, e.g. "Orders_1".</summary>
        public string GetUniqueName(DBTable table)
        {
            var name = table.Name;
            for (int i = 1; IsTableAliasExists(name); i++) name = table.Name + "_" + i;
            return name;
        }
        public Type GetActionType(DBTable table) => typeof(ActionType);
        /// <summary>Whether a table of the foreign table joins the selection through this foreign-key column.</summary>
        public bool HasJoinOnColumn(DataColumn column, DBTable foreignTable)
        {
            return tables.Any(t => t != column.DataTable && t.Table.Name == foreignTable.Name
                && t.References.Any(r => r.ParentTable == column.DataTable.Alias && r.ParentColumn == column.Column.Name));
        }
        public DataTable AddTable(DBTable table) => AddTable(table, null);
        public DataTable AddTable(DBTable table, DataReferences references)
        {
            var alias = table is DBTableWithAlias aliased && !IsTableAliasExists(aliased.Alias) ? aliased.Alias : GetUniqueName(table);
            if (references == null)
            {
                references = new DataReferences(this, table, alias);
                references.AddRange(GetReferences(table));
            }
            var dataTable = new DataTable(table, alias, references, Schema);
            tables.Add(dataTable);
            return dataTable;
        }
        /// <summary>Takes the table out, with the tables that joined the selection only through it.</summary>
        public List<DataTable> GetTablesToRemove(DataTable table)
        {
            var removed = new List<DataTable> { table };
            bool found = true;
            while (found)
            {
                found = false;
                foreach (var other in tables.Except(removed).ToList())
                    if (other.References.Count > 0 && other.References.All(r => removed.Any(t => t.Alias == r.ParentTable)))
                    {
                        removed.Add(other);
                        found = true;
                    }
            }
            return removed;
        }
        internal void Remove(IEnumerable<DataTable> removed)
        {
            foreach (var table in removed.ToList()) tables.Remove(table);
            Filters.RemoveAll(f => !IsTableAliasExists(f.TableName));
        }
        /// <summary>The table a filter on the named table is kept under: the table itself, or the first table when none is named.</summary>
        public string GetFilterTableName(string tableName) => string.IsNullOrEmpty(tableName) ? tables.FirstOrDefault()?.Alias ?? string.Empty : tableName;
        /// <summary>The named table, or every table when no name is given.</summary>
        public IEnumerable<DataTable> GetTables(string tableName) => string.IsNullOrEmpty(tableName) ? tables : tables.Where(t => t.Alias == tableName);
    }

}

namespace DevExpress.DataAccess
{
    using DevExpress.DataAccess.Native;
    using DevExpress.DataAccess.Native.DB;

    /// <summary>A data provider over a database schema whose query is built from a selection of tables and columns.</summary>
    public class DataProviderBase : IDataProvider
    {
        public DataProviderBase() { DataSelection = new DataSelection(this); }
        public DBSchema DBSchema { get; set; } = new DBSchema();
        public DBTable[] Tables => DBSchema.Tables;
        public DBTable[] Views => DBSchema.Views;
        public DataSelection DataSelection { get; }
        public List<IParameter> Parameters { get; } = new List<IParameter>();
        public string SqlQuery { get; private set; }
        /// <summary>Whether a table whose join the user left undefined is still added.</summary>
        public virtual bool ShouldAddTableWithoutReferences => false;
        public Type ActionType => typeof(ActionType);

        public event EventHandler DataSelectionChanged;
        public event EventHandler<TablesRemovingEventArgs> TablesRemoving;

        public void OnDataSelectionChanged() => DataSelectionChanged?.Invoke(this, EventArgs.Empty);
        public DataTable AddTableToSelection(DBTable table) => AddTableToSelection(table, null);
        public DataTable AddTableToSelection(DBTable table, DataReferences references)
        {
            var dataTable = DataSelection.AddTable(table, references);
            OnDataSelectionChanged();
            return dataTable;
        }
        /// <summary>Adds the table a foreign-key column refers to, joined on that column.</summary>
        public DataTable AddTableToSelectionByReference(DataColumn column)
        {
            var table = column.ForeignKeyTable;
            var key = column.DataTable.Table.ForeignKeys.First(k => k.Columns.Contains(column.Column.Name));
            var alias = DataSelection.GetUniqueName(table);
            var references = new DataReferences(DataSelection, table, alias);
            references.Add(new DataReference(column.DataTable.Alias, column.Column.Name, key.PrimaryKeyTableKeyColumns[key.Columns.IndexOf(column.Column.Name)]));
            return AddTableToSelection(new DBTableWithAlias(table, alias), references);
        }
        /// <summary>Removes the table and the tables joined only through it; null when a TablesRemoving handler cancels.</summary>
        public IEnumerable<DataTable> RemoveDataTableFromSelection(DataTable table)
        {
            var removed = DataSelection.GetTablesToRemove(table);
            var e = new TablesRemovingEventArgs(removed);
            TablesRemoving?.Invoke(this, e);
            if (e.Cancel) return null;
            DataSelection.Remove(removed);
            OnDataSelectionChanged();
            return removed;
        }
        public void SetParameters(IEnumerable<IParameter> parameters)
        {
            Parameters.Clear();
            if (parameters != null) Parameters.AddRange(parameters);
        }
        public string GetFilterString(string tableName) => DataSelection.Filters.FirstOrDefault(f => f.TableName == tableName)?.FilterString ?? string.Empty;
        public void SetFilterString(string tableName, string filterString)
        {
            var filter = DataSelection.Filters.FirstOrDefault(f => f.TableName == tableName);
            if (filter == null) DataSelection.Filters.Add(filter = new FilterInfo { TableName = tableName });
            filter.FilterString = filterString;
        }
        /// <summary>The query the selection stands for: its first table and that table's filter.</summary>
        public virtual object GetQuery()
        {
            var table = DataSelection.FirstOrDefault();
            return new DevExpress.DataAccess.Sql.TableQuery { TableName = table?.Table.Name, FilterString = table == null ? string.Empty : GetFilterString(table.Alias) };
        }
    }
}

namespace DevExpress.DataAccess.Native.Data
{
    /// <summary>The filter of one table of a query.</summary>
    public class FilterInfo
    {
        public string TableName { get; set; }
        public string FilterString { get; set; }
        public FilterInfoCollection Owner { get; set; }
    }
    public class FilterInfoCollection : List<FilterInfo>
    {
        /// <summary>The data source whose schema the filters' tables come from.</summary>
        public DevExpress.DataAccess.Sql.SqlDataSource ParametersOwner { get; set; }
    }
}

/*
 * A WinForms user control for editing a data selection. It has a tree list on top and a grid
 * below. The tree shows each table in the provider's DataSelection as a root node with its columns
 * as checkable child nodes. The grid lists the currently selected columns. Checking nodes,
 * deleting grid rows or picking entries in the grid's combo editors changes the columns' Selected
 * flags, and the other view is then resynchronised. Tables are added by drag and drop, by the join
 * popup or by AddTable, sometimes through a references form. A shared Locker stops the tree's
 * check and editor handlers from reacting while code updates the tree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DataColumn = DevExpress.DataAccess.Native.DB.DataColumn;
using DataTable = DevExpress.DataAccess.Native.DB.DataTable;

namespace DevExpress.DataAccess.UI.Native {
    public class DataSelectionControl : XtraUserControl {

        /// <summary>
        /// Set on every tree click. MouseMove starts a drag only once the pointer has moved away
        /// from this point, so a plain click does not start one.
        /// </summary>
        private Point lastMouseDownLocation;
        private DataProviderBase dataProvider;
        /// <summary>
        /// Created lazily by Controller and attached to barManager in the Load handler only when
        /// barManager has no controller of its own.
        /// </summary>
        private BarAndDockingController controller;
        /// <summary>
        /// Alias last reported through TableNameChanged. Moving focus between columns of the same
        /// table gives the same alias, so no event is raised.
        /// </summary>
        private string activeTableName;
        private System.ComponentModel.IContainer components;
        private SplitContainerControl splitContainerControl1;
        private TreeList treeList;
        private TreeListColumn columnName;
        private TreeListColumn columnForeignKeys;
        private RepositoryItemCheckEdit repositoryItemCheckEdit;
        private GridControl fieldsGridControl;
        private GridView fieldsGridView;
        private GridColumn gridColumnName;
        private GridColumn gridColumnAlias;
        private GridColumn gridColumnTable;
        private RepositoryItemComboBox repositoryItemColumns;
        private RepositoryItemComboBox repositoryItemTables;
        private RepositoryItemComboBox repositoryItemTablesAndColumns;
        private RepositoryItemButtonEdit repositoryItemButtonEdit;
        private RepositoryItemButtonEdit repositoryItemNoButtonEdit;
        private RepositoryItemButtonEdit repositoryItemButtonEditCheck;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenuTable;
        private BarButtonItem barItemRenameTable;
        private BarButtonItem barItemDeleteTable;
        private PopupMenu popupMenuAddTable;
        private BarButtonItem barItemJoinTable;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barItemEditJoin;
        private RepositoryItemButtonEdit repositoryItemButtonEditJoin;
        private RepositoryItemTextEdit repositoryItemTextEditDisabled;
        public event EventHandler<CustomSqlResetEventArgs> CustomSqlReset;
        /// <summary>
        /// Created on first use. Its look-and-feel is parented to the control's, so the bar popups
        /// follow the control's skin.
        /// </summary>
        private BarAndDockingController Controller {
            get {
                if(controller == null) {
                    controller = new BarAndDockingController();
                    controller.LookAndFeel.ParentLookAndFeel = LookAndFeel;
                }
                return controller;
            }
        }
        /// <summary>
        /// Table nodes carry their DataTable in Tag, set in AddDataTableToTreeList. Column nodes
        /// are given no Tag there, so for them this returns null.
        /// </summary>
        private static DataTable GetDataTable(TreeListNode node) {
            if(node == null)
                return null;
            return node.Tag as DataTable;
        }
        internal GridControl FieldsGridControl { get { return fieldsGridControl; } }
        internal GridView FieldsGridView { get { return fieldsGridView; } }
        internal GridColumn GridColumnName { get { return gridColumnName; } }
        internal GridColumn GridColumnAlias { get { return gridColumnAlias; } }
        internal TreeList TreeList { get { return treeList; } }
        internal TreeListColumn ColumnName { get { return columnName; } }
        internal TreeListColumn ColumnForeignKeys { get { return columnForeignKeys; } }
        internal RepositoryItem RepositoryItemButtonEditJoin { get { return repositoryItemButtonEditJoin; } }
        internal RepositoryItem RepositoryItemButtonEditCheck { get { return repositoryItemButtonEditCheck; } }
        internal RepositoryItem RepositoryItemButtonEdit { get { return repositoryItemButtonEdit; } }
        internal RepositoryItem RepositoryItemNoButtonEdit { get { return repositoryItemNoButtonEdit; } }
        /// <summary>
        /// Compares by reference. Assigning the same provider again does nothing, while a different
        /// instance rebuilds both the tree and the grid.
        /// </summary>
        public DataProviderBase DataProvider {
            get { return dataProvider; }
            set {
                if(!ReferenceEquals(value, dataProvider)) {
                    dataProvider = value;
                    OnDataProviderChanged();
                }
            }
        }
        /// <summary>
        /// Dereferenced without a null check in AddTableInternal and EditJoinExpressionInternal, so
        /// it must be set before either can open the references form.
        /// </summary>
        internal IDataReferencesFormProvider DataReferencesFormProvider { get; set; }
        public event EventHandler TableAdded;
        public event EventHandler<TableRemovingEventArgs> TableRemoving;
        public event EventHandler TableNameChanged;

        /// <summary>
        /// The button images are set after InitializeComponent has created the buttons. Index 0 is
        /// the single button each of these editors is given there.
        /// </summary>
        public DataSelectionControl() {
            InitializeComponent();
            repositoryItemButtonEdit.Buttons[0].Image = DataSourceWizardImageHelper.GetImage("JoinTable");
            repositoryItemButtonEditCheck.Buttons[0].Image = DataSourceWizardImageHelper.GetImage("TableJoined");
        }
        /// <summary>
        /// Raises TableNameChanged only when the alias of the focused table, or of the table owning
        /// the focused column, differs from the last one reported.
        /// </summary>
        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e) {
            var tableName = GetTableName();
            if(tableName == activeTableName)
                return;
            activeTableName = tableName;
            if(TableNameChanged != null)
                TableNameChanged(this, e);
        }
        /// <summary>
        /// Shared reentrancy guard. While it is held, NodeChanged ignores check changes and
        /// ShowingEditor skips its editability checks. UpdateTreeList, NodeChanged,
        /// fieldsGridView_CellValueChanged and RenameTableInternal take it.
        /// </summary>
        private readonly Locker locker = new Locker();
        /// <summary>
        /// Column nodes hold a ColumnData in cell 0, the first value passed to AppendNode. Table
        /// nodes hold a string there, so the cast gives null for them.
        /// </summary>
        private static ColumnData GetColumnData(TreeListNode node) {
            if(node == null)
                return null;
            return node.GetValue(0) as ColumnData;
        }
        /// <summary>
        /// A table counts as editable, meaning its join editor is offered, only when it has at
        /// least one reference. A table with an empty References collection returns null.
        /// </summary>
        private static DataTable GetEditableDataTable(TreeListNode node) {
            var table = GetDataTable(node);
            if(table != null && table.References.Count > 0)
                return table;
            return null;
        }
        private static bool IsEditableDataTable(TreeListNode node) {
            return GetEditableDataTable(node) != null;
        }
        private bool IsEditableDataColumn(TreeListNode node) {
            var columnData = GetColumnData(node);
            return GetEditableDataColumn(columnData);
        }
        /// <summary>
        /// A column's join button is usable only when it is a foreign key and no join on it to its
        /// foreign-key table exists yet. This reads dataProvider, so a provider must be set.
        /// </summary>
        private bool GetEditableDataColumn(ColumnData columnData) {
            return columnData != null && columnData.DataColumn.IsForeignKey && !dataProvider.DataSelection.HasJoinOnColumn(columnData.DataColumn, columnData.DataColumn.ForeignKeyTable);
        }
        private void RaiseTableAdded() {
            if(TableAdded != null)
                TableAdded(this, EventArgs.Empty);
        }
        /// <summary>
        /// Returns the handlers' Cancel flag. With no subscribers nothing can cancel, so the result
        /// is false.
        /// </summary>
        private bool RaiseCustomSqlReset() {
            if(CustomSqlReset != null) {
                var e = new CustomSqlResetEventArgs();
                CustomSqlReset(this, e);
                return e.Cancel;
            }
            return false;
        }
        private void RaiseTableRemoving(DataTable dataTable) {
            if(TableRemoving != null)
                TableRemoving(this, new TableRemovingEventArgs(dataTable));
        }
        /// <summary>
        /// Reacts only to user check changes. Code-driven changes arrive while the lock is held and
        /// are skipped. A table node in a definite state pushes that state to all its columns. An
        /// indeterminate table node falls to the column branch, where GetColumnData returns null,
        /// so nothing changes. The lock is held while the handler runs, so any NodeChanged raised
        /// meanwhile is ignored.
        /// </summary>
        private void treeList_NodeChanged(object sender, NodeChangedEventArgs e) {
            if(e.ChangeType != NodeChangeTypeEnum.CheckedState || locker.IsLocked)
                return;
            try {
                locker.Lock();
                var dataTable = GetDataTable(e.Node);
                if(dataTable != null && e.Node.CheckState != CheckState.Indeterminate)
                    dataTable.SetAllColumnsSelection(e.Node.Checked);
                else {
                    var columnData = GetColumnData(e.Node);
                    if(columnData != null)
                        columnData.SetColumnSelection(e.Node.Checked);
                }
                RefreshFieldsGrid();
            } finally {
                locker.Unlock();
            }
        }
        /// <summary>
        /// Picks a per-cell editor through GetRepositoryItem. When that returns null, the column's
        /// default editor stays in place.
        /// </summary>
        private void treeList_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e) {
            var node = e.Node;
            var column = e.Column;
            if(node != null && column != null) {
                var repositoryItem = GetRepositoryItem(column, node);
                if(repositoryItem != null) {
                    e.RepositoryItem = repositoryItem;
                }
            }
        }
        /// <summary>
        /// Skipped while locked, so RenameTableInternal can open the name editor on a table node.
        /// The columnName branch would otherwise cancel it, because a table node holds no
        /// ColumnData. The foreign-keys cell opens only on table nodes that have references, and
        /// the name cell opens only on foreign-key column nodes that are not yet joined.
        /// </summary>
        private void treeList_ShowingEditor(object sender, CancelEventArgs e) {
            if(locker.IsLocked)
                return;
            if(treeList.FocusedColumn == columnForeignKeys) {
                e.Cancel = !IsEditableDataTable(treeList.FocusedNode);
                return;
            }
            if(treeList.FocusedColumn == columnName) {
                e.Cancel = !IsEditableDataColumn(treeList.FocusedNode);
            }
        }
        /// <summary>
        /// A name edit on a table node is a rename. The provider is notified only when the new
        /// alias really differs. Column nodes give no DataTable, so edits on them are ignored here.
        /// </summary>
        private void treeList_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e) {
            if(e.Column == columnName) {
                var dataTable = GetDataTable(e.Node);
                if(dataTable != null)
                    if(dataTable.Alias != (string)e.Value) {
                        dataTable.Alias = (string)e.Value;
                        dataProvider.OnDataSelectionChanged();
                    }
            }
        }
        /// <summary>
        /// Runs for table renames only. Both checks run, and when both fail the "already exists"
        /// text overwrites the "empty" text. Keeping the current alias passes, even though that
        /// alias exists in the selection.
        /// </summary>
        private void treeList_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e) {
            if(treeList.FocusedNode == null || treeList.FocusedColumn != columnName)
                return;
            var dataTable = GetDataTable(treeList.FocusedNode);
            if(dataTable == null)
                return;
            var alias = e.Value.ToString();
            if(string.IsNullOrEmpty(alias)) {
                e.Valid = false;
                e.ErrorText = DataAccessUILocalizer.GetString(DataAccessUIStringId.QueryDesignControlTableNameEmpty);
            }
            if(dataTable.Alias != alias && dataProvider.DataSelection.IsTableAliasExists(alias)) {
                e.Valid = false;
                e.ErrorText = DataAccessUILocalizer.GetString(DataAccessUIStringId.QueryDesignControlTableNameAlreadyExists);
            }
        }
        /// <summary>
        /// Rewrites the foreign-keys cell from References.ToString(). The node must be a table
        /// node, because GetDataTable is dereferenced directly.
        /// </summary>
        private void UpdateForeignKeysNode(TreeListNode node) {
            node.SetValue(columnForeignKeys, GetDataTable(node).References.ToString());
        }
        /// <summary>
        /// Appends a root node (parent -1) with the table text and references text. It then adds
        /// one child per column that carries a ColumnData, with the child's check mirroring
        /// column.Selected.
        /// </summary>
        private void AddDataTableToTreeList(DataTable dataTable) {
            var tableNode = treeList.AppendNode(new object[] { dataTable.ToString(), dataTable.References.ToString() }, -1);
            tableNode.Tag = dataTable;
            var checkedColumns = 0;
            var unCheckedColumns = 0;
            foreach(var column in dataTable.Columns) {
                var node = treeList.AppendNode(new object[] { new ColumnData(column, dataTable), string.Empty }, tableNode);
                node.Checked = column.Selected;
                if(column.Selected) {
                    checkedColumns++;
                } else {
                    unCheckedColumns++;
                }
            }
            // The table state comes from the counts. With Count 3: 3 checked gives Checked, 3
            // unchecked gives Unchecked, and 1 checked with 2 unchecked gives Indeterminate. With
            // Count 0 the first test holds, so the node is Checked.
            tableNode.CheckState = checkedColumns == dataTable.Count ? CheckState.Checked : unCheckedColumns == dataTable.Count ? CheckState.Unchecked : CheckState.Indeterminate;
            tableNode.Expanded = true;
            treeList.MakeNodeVisible(tableNode);
        }
        /// <summary>
        /// Walks the root nodes by index and leaves i unchanged after a removal, because RemoveAt
        /// shifts the next node into slot i. Each surviving table has its foreign-keys cell brought
        /// back in line with its current References text.
        /// </summary>
        private void RemoveDataTables(IEnumerable<DataTable> dataTables) {
            for(var i = 0; i < treeList.Nodes.Count;) {
                var node = treeList.Nodes[i];
                var dataTable = GetDataTable(node);
                if(dataTable != null) {
                    if(dataTables.Contains(dataTable)) {
                        treeList.Nodes.RemoveAt(i);
                        continue;
                    }
                    object references = dataTable.References.ToString();
                    // Both operands are object, so this compares references. An equal but distinct
                    // string is still written back.
                    if(node.GetValue(columnForeignKeys) != references)
                        node.SetValue(columnForeignKeys, references);
                }
                i++;
            }
        }
        /// <summary>
        /// Wraps tree edits in BeginUnboundLoad/EndUnboundLoad and holds the lock, so check and
        /// editor handlers ignore the programmatic changes. The finally block releases both even if
        /// the action throws.
        /// </summary>
        private void UpdateTreeList(Action action) {
            treeList.BeginUnboundLoad();
            locker.Lock();
            try {
                action();
            } finally {
                locker.Unlock();
                treeList.EndUnboundLoad();
            }
        }
        /// <summary>
        /// Same as the overload above, but passes a parameter through to the action.
        /// </summary>
        private void UpdateTreeList<T>(Action<T> action, T param) {
            treeList.BeginUnboundLoad();
            locker.Lock();
            try {
                action(param);
            }
            finally {
                locker.Unlock();
                treeList.EndUnboundLoad();
            }
        }
        /// <summary>
        /// Rebuilds the tree first and then the grid from the provider's current DataSelection.
        /// </summary>
        private void OnDataProviderChanged() {
            RefreshTreeList();
            RefreshFieldsGrid();
        }
        /// <summary>
        /// Clears every node and re-adds one table node per table, in DataSelection order, under
        /// the lock.
        /// </summary>
        private void RefreshTreeList() {
            UpdateTreeList(() => {
                treeList.ClearNodes();
                foreach(var dataTable in DataProvider.DataSelection)
                    AddDataTableToTreeList(dataTable);
            });
        }
        /// <summary>
        /// Binds a new list built from SelectedColumns on each call. fieldsGridView_KeyUp casts
        /// DataSource to List&lt;ColumnData&gt;, so ColumnsList has to remain assignable to that
        /// type.
        /// </summary>
        private void RefreshFieldsGrid() {
            var columns = DataProvider.DataSelection.SelectedColumns.Select(column => new ColumnData(column, column.DataTable));
            var list = new ColumnsList(columns);
            fieldsGridControl.DataSource = list;
        }
        /// <summary>
        /// A plain left drag, with no modifier keys, over a table's name cell starts a Move drag of
        /// its DataTable. Column nodes are never dragged. This control's DragOver accepts only
        /// DBTable data, so dropping back here has no effect.
        /// </summary>
        private void treeList_MouseMove(object sender, MouseEventArgs e) {
            if(e.Button == MouseButtons.Left && Control.ModifierKeys == 0 && lastMouseDownLocation != e.Location) {
                var hitInfo = treeList.CalcHitInfo(e.Location);
                if(hitInfo.Node != null && hitInfo.Column == columnName) {
                    var dataTable = GetDataTable(hitInfo.Node);
                    if(dataTable != null)
                        DoDragDrop(dataTable, DragDropEffects.Move);
                }
            }
        }
        /// <summary>
        /// A right click on a table's name cell focuses that node, so menu commands act on it. The
        /// Edit Join item is shown only when the table has references, and the popup opens at the
        /// screen position of the click.
        /// </summary>
        private void treeList_MouseClick(object sender, MouseEventArgs e) {
            lastMouseDownLocation = e.Location;
            if(e.Button == MouseButtons.Right) {
                var hitInfo = treeList.CalcHitInfo(e.Location);
                if(hitInfo.Node != null && hitInfo.Column == columnName) {
                    var dataTable = GetDataTable(hitInfo.Node);
                    if(dataTable != null) {
                        treeList.FocusedNode = hitInfo.Node;
                        barItemEditJoin.Visibility = IsEditableDataTable(hitInfo.Node) ? BarItemVisibility.Always : BarItemVisibility.Never;
                        popupMenuTable.ShowPopup(treeList.PointToScreen(e.Location));
                    }
                }
            }
        }
        /// <summary>
        /// Accepts DBTable or DBTableWithAlias data as Copy and refuses everything else.
        /// </summary>
        private void DbDataSelectionControl_DragOver(object sender, DragEventArgs e) {
            e.Effect = e.Data.GetDataPresent(typeof(DevExpress.Xpo.DB.DBTable)) || e.Data.GetDataPresent(typeof(DBTableWithAlias)) ? DragDropEffects.Copy : DragDropEffects.None;
        }
        /// <summary>
        /// The two formats are tested independently. A DBTableWithAlias is passed to AddTable,
        /// which takes a DBTable, and AddTableInternal then reads its Alias instead of generating a
        /// unique name.
        /// </summary>
        private void DbDataSelectionControl_DragDrop(object sender, DragEventArgs e) {
            if(e.Data.GetDataPresent(typeof(DevExpress.Xpo.DB.DBTable)))
                AddTable((DevExpress.Xpo.DB.DBTable)e.Data.GetData(typeof(DevExpress.Xpo.DB.DBTable)));
            if(e.Data.GetDataPresent(typeof(DBTableWithAlias)))
                AddTable((DBTableWithAlias)e.Data.GetData(typeof(DBTableWithAlias)));
        }
        /// <summary>
        /// Orders sibling column nodes by column name. For example, "Id" against "Name" gives a
        /// negative result, so "Id" comes first. When either node is a table node the result is 0.
        /// </summary>
        private void treeList_CompareNodeValues(object sender, CompareNodeValuesEventArgs e) {
            var columnData1 = GetColumnData(e.Node1);
            var columnData2 = GetColumnData(e.Node2);
            if(columnData1 != null && columnData2 != null) {
                var result = columnData1.Column.Name.CompareTo(columnData2.Column.Name);
                e.Result = result;
            } else {
                e.Result = 0;
            }
        }
        /// <summary>
        /// During a Move drag, meaning a table dragged out of the tree, the drag-remove cursor
        /// replaces the default cursors.
        /// </summary>
        private void DbDataSelectionControl_GiveFeedback(object sender, GiveFeedbackEventArgs e) {
            if((e.Effect & DragDropEffects.Move) == DragDropEffects.Move) {
                e.UseDefaultCursors = false;
                Cursor.Current = DragManager.DragRemoveCursor;
            } else {
                e.UseDefaultCursors = true;
            }
        }
        /// <summary>
        /// Delete asks the host to remove the focused table, and F2 starts renaming it.
        /// </summary>
        private void treeList_KeyUp(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Delete) {
                RemoveTableInternal();
            } else if(e.KeyCode == Keys.F2) {
                RenameTableInternal();
            }
        }

        /// <summary>
        /// Only raises TableRemoving and leaves the tree untouched. Nodes disappear only when
        /// RemoveTables is called.
        /// </summary>
        private void RemoveTableInternal() {
            if(treeList.FocusedNode != null && GetDataTable(treeList.FocusedNode) != null) {
                var table = GetDataTable(treeList.FocusedNode);
                RaiseTableRemoving(table);
            }
        }

        /// <summary>
        /// Fired by the join button on a foreign-key column. The caption names the foreign-key
        /// table, and the DataColumn is stored in the item's Tag for barItemJoinTable_ItemClick to
        /// read.
        /// </summary>
        private void repositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            var columnData = GetColumnData(treeList.FocusedNode);
            if(columnData != null) {
                barItemJoinTable.Caption = String.Format(DataAccessUILocalizer.GetString(DataAccessUIStringId.QueryDesignControlJoinCommandPattern), columnData.DataColumn.ForeignKeyTable.Name);
                barItemJoinTable.Tag = columnData.DataColumn;
                popupMenuAddTable.ShowPopup(Cursor.Position);
            }

        }
        /// <summary>
        /// Deleting a grid row clears the column's selection and removes the row from the bound
        /// list. It then unchecks the matching tree node under the lock, so NodeChanged does not
        /// rebuild the grid midway. Finally it redraws the grid.
        /// </summary>
        private void fieldsGridView_KeyUp(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Delete) {
                if(fieldsGridView.FocusedRowHandle != -1) {
                    var columnData = (ColumnData)fieldsGridView.GetFocusedRow();
                    columnData.SetColumnSelection(false);
                    var columns = (List<ColumnData>)fieldsGridControl.DataSource;
                    columns.Remove(columnData);
                    UpdateTreeList(column => UnCheckColumn(column), columnData.DataColumn);
                    fieldsGridControl.RefreshDataSource();
                }
            }
        }
        /// <summary>
        /// Stops at the first table that contains the column. all and any are taken over every
        /// child, including those before the match. For example, children [A checked, B now
        /// unchecked] give all false and any true, so the table becomes Indeterminate.
        /// </summary>
        private void UnCheckColumn(DataColumn dataColumn) {
            foreach(TreeListNode tableNode in treeList.Nodes) {
                bool all = true, any = false;
                bool found = false;
                foreach(TreeListNode node in tableNode.Nodes) {
                    var columnData = GetColumnData(node);
                    if(columnData != null)
                        if(columnData.DataColumn.Equals(dataColumn)) {
                            node.Checked = false;
                            found = true;
                        }
                    all &= node.Checked;
                    any |= node.Checked;
                }
                if(found) {
                    if(all) {
                        tableNode.CheckState = CheckState.Checked;
                    } else {
                        tableNode.CheckState = any ? CheckState.Indeterminate : CheckState.Unchecked;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Copies each column's Selected flag onto its node, then recomputes each table's state. A
        /// table node with no children keeps all true and becomes Checked.
        /// </summary>
        private void UpdateColumnChecks() {
            foreach(TreeListNode tableNode in treeList.Nodes) {
                var all = true;
                bool any = false;
                foreach(TreeListNode node in tableNode.Nodes) {
                    var columnData = GetColumnData(node);
                    if(columnData != null && !node.Checked.Equals(columnData.DataColumn.Selected))
                        node.Checked = columnData.DataColumn.Selected;
                    all &= node.Checked;
                    any |= node.Checked;
                }
                if(all) {
                    tableNode.CheckState = CheckState.Checked;
                } else if(any) {
                    tableNode.CheckState = CheckState.Indeterminate;
                } else {
                    tableNode.CheckState = CheckState.Unchecked;
                }
            }
        }
        /// <summary>
        /// On the new-item row, the Table cell lists tables that still have unselected columns and
        /// the Name cell lists unselected table/column pairs. The Alias cell stays read-only until
        /// the row has a DataColumn. On existing rows, Name lists the row table's unselected
        /// columns and Table is read-only.
        /// </summary>
        private void fieldsGridView_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
            if(e.RowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle) {
                if(e.Column.Equals(gridColumnTable)) {
                    FillRepositoryItemTables();
                    e.RepositoryItem = repositoryItemTables;
                    return;
                }
                if(e.Column.Equals(gridColumnName)) {
                    FillRepositoryItemTableColumns();
                    e.RepositoryItem = repositoryItemTablesAndColumns;
                    return;
                }
                if(e.Column.Equals(gridColumnAlias)) {
                    var row = (ColumnData)fieldsGridView.GetRow(e.RowHandle);
                    if(row == null || row.DataColumn == null) {
                        e.RepositoryItem = repositoryItemTextEditDisabled;
                        return;
                    }
                }
            } else {
                if(e.Column.Equals(gridColumnName)) {
                    var row = fieldsGridView.GetRow(e.RowHandle) as ColumnData;
                    if(row != null) {
                        FillRepositoryItemColumns(row.DataTable);
                        e.RepositoryItem = repositoryItemColumns;
                        return;
                    }
                }
                if(e.Column.Equals(gridColumnTable)) {
                    e.RepositoryItem = repositoryItemTextEditDisabled;
                }
            }
        }
        /// <summary>
        /// Refilled each time the editor opens, so the list matches the current Selected flags.
        /// </summary>
        private void FillRepositoryItemTableColumns() {
            if(dataProvider == null)
                return;
            repositoryItemTablesAndColumns.Items.Clear();
            foreach(var table in dataProvider.DataSelection)
                foreach(var column in table.Columns)
                    if(!column.Selected) {
                        repositoryItemTablesAndColumns.Items.Add(new LookupTableColumnData(table, column));
                    }
        }
        /// <summary>
        /// Offers only the given table's unselected columns, so no column can be picked twice.
        /// </summary>
        private void FillRepositoryItemColumns(DataTable dataTable) {
            repositoryItemColumns.Items.Clear();
            foreach(var column in dataTable.Columns)
                if(!column.Selected) {
                    repositoryItemColumns.Items.Add(new LookupColumnData(column));
                }
        }
        /// <summary>
        /// After a Name or Table change the tree's checks are re-read from DataColumn.Selected
        /// under the lock, so NodeChanged does not push them back. Alias changes only notify the
        /// provider.
        /// </summary>
        private void fieldsGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            if(e.Column.Equals(gridColumnName) || e.Column.Equals(gridColumnTable)) {
                try {
                    locker.Lock();
                    UpdateColumnChecks();
                } finally {
                    locker.Unlock();
                }
            }
            if(e.Column.Equals(gridColumnAlias))
                dataProvider.OnDataSelectionChanged();
        }
        /// <summary>
        /// Shared by all three combo editors. On existing rows the chosen value is committed as
        /// soon as the popup closes, which raises CellValueChanged. The new-item row is left in
        /// edit mode so its other cells can still be filled.
        /// </summary>
        private void repositoryItemColumns_Closed(object sender, ClosedEventArgs e) {
            if(fieldsGridView.FocusedRowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle) {
                fieldsGridView.CloseEditor();
                fieldsGridView.UpdateCurrentRow();
            }
        }
        /// <summary>
        /// A table whose columns are all selected has nothing left to add, so it is left out. For
        /// example, a table with 3 of 3 columns selected is skipped, but one with 2 of 3 is listed.
        /// </summary>
        private void FillRepositoryItemTables() {
            if(dataProvider == null)
                return;
            repositoryItemTables.Items.Clear();
            foreach(var table in dataProvider.DataSelection) {
                var hasUnselectedColumns = false;
                foreach(var column in table.Columns)
                    if(!column.Selected) {
                        hasUnselectedColumns = true;
                        break;
                    }
                if(hasUnselectedColumns)
                    repositoryItemTables.Items.Add(new LookupTableData(table));
            }
        }
        /// <summary>
        /// Adds the node under the lock, rebuilds the grid, notifies the host, and refreshes the
        /// tables list used by the new-item row.
        /// </summary>
        private void OnTableAddedInternal(DataTable dataTable) {
            UpdateTreeList<DataTable>((table) => {
            AddDataTableToTreeList(table);}, dataTable);
            RefreshFieldsGrid();
            RaiseTableAdded();
            FillRepositoryItemTables();
        }
        private void barItemRenameTable_ItemClick(object sender, ItemClickEventArgs e) {
            RenameTableInternal();
        }
        private void barItemDeleteTable_ItemClick(object sender, ItemClickEventArgs e) {
            RemoveTableInternal();
        }
        /// <summary>
        /// Reads the DataColumn stored by repositoryItemButtonEdit_ButtonClick, adds the referenced
        /// table to the selection, and shows it in the tree.
        /// </summary>
        private void barItemJoinTable_ItemClick(object sender, ItemClickEventArgs e) {
            var column = e.Item.Tag as DataColumn;
            if(column != null) {
                var table = dataProvider.AddTableToSelectionByReference(column);
                OnTableAddedInternal(table);
            }
        }

        private void repositoryItemButtonEditJoin_ButtonClick(object sender, ButtonPressedEventArgs e) {
            EditJoinExpressionInternal();
        }

        /// <summary>
        /// The focused node must be a table node, because dataTable is dereferenced directly. A
        /// null result from the form means the edit was cancelled and the references stay as they
        /// were. Otherwise the references are replaced and the foreign-keys cell is refreshed under
        /// the lock.
        /// </summary>
        private void EditJoinExpressionInternal() {
            var dataTable = GetDataTable(treeList.FocusedNode);
            var actionType = dataTable.References.ActionType == ActionType.Join ? typeof(ActionType) : dataProvider.DataSelection.GetActionType(dataTable.Table);
            using(var dataReferencesForm = DataReferencesFormProvider.CreateForm(actionType, dataTable.References, LookAndFeel)) {
                var dataReferences = dataReferencesForm.GetReferences();
                if(dataReferences != null) {
                    dataTable.References = dataReferences;
                    UpdateTreeList<TreeListNode>((node) => UpdateForeignKeysNode(node), treeList.FocusedNode);
                }
            }
        }

        /// <summary>
        /// Counts the selected columns that share this row's non-empty alias. Two columns both
        /// aliased "Total" give a count of 2, so the row is invalid. Empty aliases never conflict.
        /// </summary>
        private void fieldsGridView_ValidateRow(object sender, ValidateRowEventArgs e) {
            var columnData = e.Row as ColumnData;
            if(columnData != null) {
                var columns = dataProvider.DataSelection.SelectedColumns;
                if(columns.Count(column => !string.IsNullOrEmpty(column.Alias) && column.Alias == columnData.Alias) > 1) {
                    e.Valid = false;
                    e.ErrorText = DataAccessUILocalizer.GetString(DataAccessUIStringId.QueryDesignControlAliasAlreadyExists);
                }
            }

        }
        /// <summary>
        /// Needs a parent form, because its Text becomes the caption. Answering No sets
        /// ExceptionMode.Ignore and answering Yes sets NoAction.
        /// </summary>
        private void fieldsGridView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e) {
            if(XtraMessageBox.Show(LookAndFeel, e.ErrorText, ParentForm.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) {
                e.ExceptionMode = ExceptionMode.Ignore;
            } else {
                e.ExceptionMode = ExceptionMode.NoAction;
            }
        }
        private void barItemEditJoin_ItemClick(object sender, ItemClickEventArgs e) {
            if(treeList.FocusedNode != null) {
                EditJoinExpressionInternal();
            }
        }
        /// <summary>
        /// Reuses an existing bar controller by parenting its look-and-feel to the control's.
        /// Otherwise it attaches the lazily created Controller.
        /// </summary>
        private void DataSelectionControl_Load(object sender, EventArgs e) {
            if(barManager != null) {
                if(barManager.Controller != null) {
                    barManager.Controller.LookAndFeel.ParentLookAndFeel = LookAndFeel;
                } else {
                    barManager.Controller = Controller;
                }
            }
        }
        /// <summary>
        /// On a table node with references, the foreign-keys cell gets the join-edit button. On a
        /// column node, the name cell gets one of three editors. A joined foreign key gets the
        /// read-only check editor, an unjoined foreign key gets the join button, and a plain column
        /// gets the button-less editor. Any other cell gets null.
        /// </summary>
        internal RepositoryItem GetRepositoryItem(TreeListColumn column, TreeListNode node) {
            RepositoryItem repositoryItem = null;
            if(IsEditableDataTable(node)) {
                if(column == columnForeignKeys) {
                    repositoryItem = repositoryItemButtonEditJoin;
                }
            } else if(column == columnName) {
                var columnData = GetColumnData(node);
                if(columnData != null) {
                    repositoryItem = columnData.DataColumn.IsForeignKey ? dataProvider.DataSelection.HasJoinOnColumn(columnData.DataColumn, columnData.DataColumn.ForeignKeyTable) ? repositoryItemButtonEditCheck as RepositoryItem : repositoryItemButtonEdit : repositoryItemNoButtonEdit;
                }
            }
            return repositoryItem;
        }

        /// <summary>
        /// The table's candidate references are looked up first. When the selection is empty and
        /// the provider has SQL text, the host may cancel the whole add through CustomSqlReset. A
        /// selectable table with fewer than 2 references is added directly. With 2 or more
        /// references, or when it cannot be selected, the references form opens, seeded with the
        /// table's alias and those references. checkColumns then sets every column's selection.
        /// </summary>
        internal void AddTableInternal(DevExpress.Xpo.DB.DBTable dbTable, bool checkColumns) {
            Guard.ArgumentNotNull(dbTable, "table");
            DataTable table = null;
            var references = dataProvider.DataSelection.GetReferences(dbTable);
            // Short-circuiting means CustomSqlReset is raised only when the selection is empty and
            // SqlQuery is non-empty.
            if(dataProvider.DataSelection.IsEmpty && !string.IsNullOrEmpty(dataProvider.SqlQuery) && RaiseCustomSqlReset())
                return;
            if(dataProvider.DataSelection.CanSelectTable(dbTable) && references.Count() < 2) {
                table = dataProvider.AddTableToSelection(dbTable);
            } else {
                var dbTableWithAlias = dbTable as DBTableWithAlias;
                // A dragged DBTableWithAlias keeps its own alias. A plain DBTable gets a unique
                // name from the selection.
                var alias = (dbTableWithAlias == null) ? DataProvider.DataSelection.GetUniqueName(dbTable) : dbTableWithAlias.Alias;
                var newReferences = new DataReferences(DataProvider.DataSelection, dbTable, alias);
                newReferences.AddRange(references);
                DataReferences dataReferences;
                using(var dataReferencesForm = DataReferencesFormProvider.CreateForm(DataProvider.ActionType, newReferences, LookAndFeel)) {
                    dataReferences = dataReferencesForm.GetReferences();
                }
                // A cancelled form, which gives null references, still adds the table when the
                // provider allows adding tables without references.
                if(dataReferences != null || dataProvider.ShouldAddTableWithoutReferences) {
                    table = dataProvider.AddTableToSelection(dbTable, dataReferences);
                }
            }
            if(table != null) {
                table.SetAllColumnsSelection(checkColumns);
                OnTableAddedInternal(table);
            }
        }
        internal void UnsubscribeInvalidRowEvent() {
            fieldsGridView.InvalidRowException -= fieldsGridView_InvalidRowException;
        }
        /// <summary>
        /// Works only on a table node's name cell. The lock bypasses ShowingEditor, which would
        /// cancel the editor because a table node has no ColumnData. ValidatingEditor does not
        /// check the lock, so rename validation still applies.
        /// </summary>
        internal void RenameTableInternal() {
            if(treeList.FocusedNode != null && treeList.FocusedColumn == columnName && GetDataTable(treeList.FocusedNode) != null) {
                locker.Lock();
                treeList.ShowEditor();
                locker.Unlock();
            }
        }
        /// <summary>
        /// Tables added this way start with none of their columns selected.
        /// </summary>
        public void AddTable(DevExpress.Xpo.DB.DBTable dbTable) {
            AddTableInternal(dbTable, false);
        }
        /// <summary>
        /// Drops the nodes of the given tables, re-syncs the survivors' foreign-keys text, then
        /// rebuilds the grid and the new-row tables list.
        /// </summary>
        public void RemoveTables(IEnumerable<DataTable> removedTables) {
            Guard.ArgumentNotNull(removedTables, "removedTables");
            UpdateTreeList<IEnumerable<DataTable>>((tables) => RemoveDataTables(tables), removedTables);
            RefreshFieldsGrid();
            FillRepositoryItemTables();
        }

        /// <summary>
        /// Returns the alias of the focused table, or of the table owning the focused column. With
        /// no focused node, both lookups give null.
        /// </summary>
        public string GetTableName() {
            var table = GetDataTable(treeList.FocusedNode);
            if(table != null)
                return table.Alias;
            var column = GetColumnData(treeList.FocusedNode);
            return column == null ? null : column.DataTable.Alias;
        }

        /// <summary>
        /// Disposes the components container, which owns the bar manager and both popup menus
        /// created with it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the tree in the top panel and the fields grid in the bottom panel,
        /// which keeps a fixed size. AllowRecursiveNodeChecking lets a table's check cascade to its
        /// columns. The grid shows its new-item row at the top, and all three combo editors share
        /// one Closed handler. AllowDrop enables the drag handlers.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSelectionControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.columnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnForeignKeys = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemNoButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEditCheck = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEditJoin = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.fieldsGridControl = new DevExpress.XtraGrid.GridControl();
            this.fieldsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColumns = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumnAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTables = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTablesAndColumns = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEditDisabled = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barItemRenameTable = new DevExpress.XtraBars.BarButtonItem();
            this.barItemDeleteTable = new DevExpress.XtraBars.BarButtonItem();
            this.barItemJoinTable = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barItemEditJoin = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuTable = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuAddTable = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNoButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditJoin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTablesAndColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAddTable)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeList);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.fieldsGridControl);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 200;
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.columnName,
            this.columnForeignKeys});
            resources.ApplyResources(this.treeList, "treeList");
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeList.OptionsMenu.EnableColumnMenu = false;
            this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList.OptionsView.ShowCheckBoxes = true;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit,
            this.repositoryItemButtonEdit,
            this.repositoryItemNoButtonEdit,
            this.repositoryItemButtonEditCheck,
            this.repositoryItemButtonEditJoin});
            this.treeList.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.treeList_CustomNodeCellEdit);
            this.treeList.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.treeList_NodeChanged);
            this.treeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            this.treeList.CompareNodeValues += new DevExpress.XtraTreeList.CompareNodeValuesEventHandler(this.treeList_CompareNodeValues);
            this.treeList.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.treeList_ValidatingEditor);
            this.treeList.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList_CellValueChanged);
            this.treeList.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeList_ShowingEditor);
            this.treeList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeList_KeyUp);
            this.treeList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseClick);
            this.treeList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseMove);
            // 
            // columnName
            // 
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowMove = false;
            this.columnName.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.columnName.OptionsColumn.ShowInCustomizationForm = false;
            this.columnName.OptionsFilter.AllowAutoFilter = false;
            this.columnName.OptionsFilter.AllowFilter = false;
            // 
            // columnForeignKeys
            // 
            resources.ApplyResources(this.columnForeignKeys, "columnForeignKeys");
            this.columnForeignKeys.FieldName = "ForeignKeys";
            this.columnForeignKeys.Name = "columnForeignKeys";
            this.columnForeignKeys.OptionsColumn.AllowMove = false;
            this.columnForeignKeys.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.columnForeignKeys.OptionsColumn.AllowSort = false;
            this.columnForeignKeys.OptionsColumn.ShowInCustomizationForm = false;
            this.columnForeignKeys.OptionsFilter.AllowAutoFilter = false;
            this.columnForeignKeys.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemCheckEdit
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit, "repositoryItemCheckEdit");
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            // 
            // repositoryItemButtonEdit
            // 
            this.repositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonEdit.Buttons"))))});
            this.repositoryItemButtonEdit.Name = "repositoryItemButtonEdit";
            this.repositoryItemButtonEdit.ReadOnly = true;
            this.repositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_ButtonClick);
            // 
            // repositoryItemNoButtonEdit
            // 
            resources.ApplyResources(this.repositoryItemNoButtonEdit, "repositoryItemNoButtonEdit");
            this.repositoryItemNoButtonEdit.Name = "repositoryItemNoButtonEdit";
            this.repositoryItemNoButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEditCheck
            // 
            resources.ApplyResources(this.repositoryItemButtonEditCheck, "repositoryItemButtonEditCheck");
            this.repositoryItemButtonEditCheck.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonEditCheck.Buttons"))), resources.GetString("repositoryItemButtonEditCheck.Buttons1"), ((int)(resources.GetObject("repositoryItemButtonEditCheck.Buttons2"))), ((bool)(resources.GetObject("repositoryItemButtonEditCheck.Buttons3"))), ((bool)(resources.GetObject("repositoryItemButtonEditCheck.Buttons4"))), ((bool)(resources.GetObject("repositoryItemButtonEditCheck.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemButtonEditCheck.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEditCheck.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("repositoryItemButtonEditCheck.Buttons8"), resources.GetObject("repositoryItemButtonEditCheck.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemButtonEditCheck.Buttons10"))), ((bool)(resources.GetObject("repositoryItemButtonEditCheck.Buttons11"))))});
            this.repositoryItemButtonEditCheck.Name = "repositoryItemButtonEditCheck";
            this.repositoryItemButtonEditCheck.ReadOnly = true;
            this.repositoryItemButtonEditCheck.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemButtonEditJoin
            // 
            resources.ApplyResources(this.repositoryItemButtonEditJoin, "repositoryItemButtonEditJoin");
            this.repositoryItemButtonEditJoin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditJoin.Name = "repositoryItemButtonEditJoin";
            this.repositoryItemButtonEditJoin.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditJoin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditJoin_ButtonClick);
            // 
            // fieldsGridControl
            // 
            resources.ApplyResources(this.fieldsGridControl, "fieldsGridControl");
            this.fieldsGridControl.MainView = this.fieldsGridView;
            this.fieldsGridControl.Name = "fieldsGridControl";
            this.fieldsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColumns,
            this.repositoryItemTables,
            this.repositoryItemTablesAndColumns,
            this.repositoryItemTextEditDisabled});
            this.fieldsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fieldsGridView});
            // 
            // fieldsGridView
            // 
            this.fieldsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnAlias,
            this.gridColumnTable});
            this.fieldsGridView.GridControl = this.fieldsGridControl;
            this.fieldsGridView.Name = "fieldsGridView";
            this.fieldsGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.fieldsGridView.OptionsNavigation.UseTabKey = false;
            this.fieldsGridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.fieldsGridView.OptionsView.ShowGroupPanel = false;
            this.fieldsGridView.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.fieldsGridView_CustomRowCellEditForEditing);
            this.fieldsGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.fieldsGridView_CellValueChanged);
            this.fieldsGridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.fieldsGridView_InvalidRowException);
            this.fieldsGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.fieldsGridView_ValidateRow);
            this.fieldsGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fieldsGridView_KeyUp);
            // 
            // gridColumnName
            // 
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.ColumnEdit = this.repositoryItemColumns;
            this.gridColumnName.FieldName = "ColumnName";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemColumns
            // 
            resources.ApplyResources(this.repositoryItemColumns, "repositoryItemColumns");
            this.repositoryItemColumns.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColumns.Buttons"))))});
            this.repositoryItemColumns.Name = "repositoryItemColumns";
            this.repositoryItemColumns.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemColumns.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemColumns_Closed);
            // 
            // gridColumnAlias
            // 
            resources.ApplyResources(this.gridColumnAlias, "gridColumnAlias");
            this.gridColumnAlias.FieldName = "Alias";
            this.gridColumnAlias.Name = "gridColumnAlias";
            this.gridColumnAlias.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumnTable
            // 
            resources.ApplyResources(this.gridColumnTable, "gridColumnTable");
            this.gridColumnTable.FieldName = "TableName";
            this.gridColumnTable.Name = "gridColumnTable";
            this.gridColumnTable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemTables
            // 
            resources.ApplyResources(this.repositoryItemTables, "repositoryItemTables");
            this.repositoryItemTables.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemTables.Buttons"))))});
            this.repositoryItemTables.Name = "repositoryItemTables";
            this.repositoryItemTables.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemTables.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemColumns_Closed);
            // 
            // repositoryItemTablesAndColumns
            // 
            resources.ApplyResources(this.repositoryItemTablesAndColumns, "repositoryItemTablesAndColumns");
            this.repositoryItemTablesAndColumns.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemTablesAndColumns.Buttons"))))});
            this.repositoryItemTablesAndColumns.Name = "repositoryItemTablesAndColumns";
            this.repositoryItemTablesAndColumns.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemTablesAndColumns.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemColumns_Closed);
            // 
            // repositoryItemTextEditDisabled
            // 
            resources.ApplyResources(this.repositoryItemTextEditDisabled, "repositoryItemTextEditDisabled");
            this.repositoryItemTextEditDisabled.Name = "repositoryItemTextEditDisabled";
            this.repositoryItemTextEditDisabled.ReadOnly = true;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barItemRenameTable,
            this.barItemDeleteTable,
            this.barItemJoinTable,
            this.barButtonItem1,
            this.barItemEditJoin});
            this.barManager.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // barItemRenameTable
            // 
            resources.ApplyResources(this.barItemRenameTable, "barItemRenameTable");
            this.barItemRenameTable.Id = 0;
            this.barItemRenameTable.Name = "barItemRenameTable";
            this.barItemRenameTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemRenameTable_ItemClick);
            // 
            // barItemDeleteTable
            // 
            resources.ApplyResources(this.barItemDeleteTable, "barItemDeleteTable");
            this.barItemDeleteTable.Id = 1;
            this.barItemDeleteTable.Name = "barItemDeleteTable";
            this.barItemDeleteTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemDeleteTable_ItemClick);
            // 
            // barItemJoinTable
            // 
            resources.ApplyResources(this.barItemJoinTable, "barItemJoinTable");
            this.barItemJoinTable.Id = 2;
            this.barItemJoinTable.Name = "barItemJoinTable";
            this.barItemJoinTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemJoinTable_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barItemEditJoin
            // 
            resources.ApplyResources(this.barItemEditJoin, "barItemEditJoin");
            this.barItemEditJoin.Id = 4;
            this.barItemEditJoin.Name = "barItemEditJoin";
            this.barItemEditJoin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemEditJoin_ItemClick);
            // 
            // popupMenuTable
            // 
            this.popupMenuTable.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemDeleteTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemRenameTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemEditJoin)});
            this.popupMenuTable.Manager = this.barManager;
            this.popupMenuTable.Name = "popupMenuTable";
            // 
            // popupMenuAddTable
            // 
            this.popupMenuAddTable.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemJoinTable)});
            this.popupMenuAddTable.Manager = this.barManager;
            this.popupMenuAddTable.Name = "popupMenuAddTable";
            // 
            // DataSelectionControl
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DataSelectionControl";
            this.Load += new System.EventHandler(this.DataSelectionControl_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.DbDataSelectionControl_DragDrop);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.DbDataSelectionControl_DragOver);
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.DbDataSelectionControl_GiveFeedback);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNoButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditJoin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTablesAndColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAddTable)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

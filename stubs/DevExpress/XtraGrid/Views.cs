// Stand-in for DevExpress.XtraGrid.Views.Base (control suite 22.2): BaseView and ColumnView. A column view
// reads its grid's data source, filters it (auto-filter row texts, find text, CustomRowFilter), sorts it
// (SortInfo, by value, display text or CustomColumnSort), and gives row handles: the positions of the
// shown rows. It keeps the focused row and the selection and raises their events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a grid control's data.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int updateLock;

        public GridControl GridControl { get => gridControl; set { if (gridControl == value) return; gridControl = value; OnGridControlChanged(); } }
        public string Name { get; set; } = string.Empty;
        public string ViewCaption { get; set; }
        public object Tag { get; set; }
        public bool IsLoading { get; private set; }
        /// <summary>
        /// In this stub a view is never a detail view, so this is always false and ParentView is
        /// always null. In DevExpress, a detail view that a master-detail grid creates for an
        /// expanded row gives true here, and its ParentView is the master view.
        /// </summary>
        public bool IsDetailView => false;
        public BaseView ParentView => null;
        public BaseView SourceView => this;
        public bool IsFocusedView => gridControl?.FocusedView == this;
        public int DetailHeight { get; set; } = 350;
        public virtual object DataSource => gridControl?.DataSource;
        public bool IsUpdateLocked => updateLock > 0;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseWheel;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;
        public event EventHandler Layout;

        protected virtual void OnGridControlChanged() { }

        public virtual void BeginUpdate() => updateLock++;
        public virtual void EndUpdate() { if (updateLock > 0) updateLock--; if (updateLock == 0) OnEndUpdate(); }
        public void CancelUpdate() { if (updateLock > 0) updateLock--; }
        public virtual void BeginDataUpdate() => BeginUpdate();
        public virtual void EndDataUpdate() => EndUpdate();
        public virtual void BeginSort() => BeginUpdate();
        public virtual void EndSort() => EndUpdate();
        protected virtual void OnEndUpdate() { }
        public virtual void BeginInit() { IsLoading = true; BeginUpdate(); }
        public virtual void EndInit() { IsLoading = false; EndUpdate(); }

        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
        public virtual void Invalidate() => gridControl?.Table.Invalidate();
        public void InvalidateRow(int rowHandle) => Invalidate();
        public void RefreshRow(int rowHandle) => Invalidate();
        public void Focus() => gridControl?.Focus();
        /// <summary>Shows the preview of the rows and columns the view shows, printed as a plain table.</summary>
        public void ShowPrintPreview() { if (this is ColumnView view) DevExpress.XtraPrinting.TablePreviewForm.Show(DevExpress.XtraPrinting.PrintedTables.Of(view), gridControl); }
        /// <summary>
        /// The body is empty here, so nothing is printed. In DevExpress, Print sends the view's
        /// rows to the printer through the printing library.
        /// </summary>
        public void Print() { }

        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        internal void RaiseMouseWheel(MouseEventArgs e) => MouseWheel?.Invoke(this, e);
        internal void RaiseMouseEnter(EventArgs e) => MouseEnter?.Invoke(this, e);
        internal void RaiseMouseLeave(EventArgs e) => MouseLeave?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);
        internal void RaiseLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);
        protected void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);
        protected void RaiseLayout() => Layout?.Invoke(this, EventArgs.Empty);

        /// <summary>Saves the columns' order, widths, visibility and sorting as XML.</summary>
        public virtual void SaveLayoutToXml(string path) { using (var s = File.Create(path)) SaveLayoutToStream(s); }
        public virtual void SaveLayoutToStream(Stream stream) { }
        public virtual void RestoreLayoutFromXml(string path) { if (File.Exists(path)) using (var s = File.OpenRead(path)) RestoreLayoutFromStream(s); }
        public virtual void RestoreLayoutFromStream(Stream stream) { }
        /// <summary>
        /// Both registry methods do nothing in this stub: no layout is written, and no layout is
        /// read back. In DevExpress they save the layout to the given registry key and restore it
        /// from there.
        /// </summary>
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromRegistry(string path) { }
    }

    /// <summary>A view with columns over the data source's rows.</summary>
    public class ColumnView : BaseView
    {
        IList list;
        PropertyDescriptorCollection descriptors;
        IBindingList boundList;
        List<int> rows = new List<int>();
        readonly HashSet<int> selected = new HashSet<int>();
        int focusedRowHandle = GridControl.InvalidRowHandle;
        int focusedListIndex = -1;
        GridColumn focusedColumn;
        string findText = string.Empty;
        bool dataDirty = true;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }
        public ColumnView(GridControl grid) : this() { GridControl = grid; }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        ColumnViewOptionsBehavior optionsBehavior;
        ColumnViewOptionsSelection optionsSelection;
        ColumnViewOptionsView optionsView;
        ColumnViewAppearances appearance;
        public ColumnViewOptionsBehavior OptionsBehavior => optionsBehavior ?? (optionsBehavior = CreateOptionsBehavior());
        public ColumnViewOptionsSelection OptionsSelection => optionsSelection ?? (optionsSelection = CreateOptionsSelection());
        public ColumnViewOptionsView OptionsView => optionsView ?? (optionsView = CreateOptionsView());
        public ColumnViewAppearances Appearance => appearance ?? (appearance = CreateAppearances());
        protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() => new ColumnViewOptionsBehavior();
        protected virtual ColumnViewOptionsSelection CreateOptionsSelection() => new ColumnViewOptionsSelection();
        protected virtual ColumnViewOptionsView CreateOptionsView() => new ColumnViewOptionsView();
        protected virtual ColumnViewAppearances CreateAppearances() => new ColumnViewAppearances();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public GridColumn FocusedColumn
        {
            get => focusedColumn;
            set { if (focusedColumn == value) return; var prev = focusedColumn; focusedColumn = value; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value)); GridControl?.Table.FocusColumn(this, value); }
        }
        /// <summary>
        /// The stub only stores ActiveFilterString and ActiveFilterEnabled; RowPassesFilter reads
        /// neither of them. In DevExpress the filter criteria string is applied to the rows, and
        /// ActiveFilterEnabled switches that filter on or off.
        /// </summary>
        public string ActiveFilterString { get; set; } = string.Empty;
        public bool ActiveFilterEnabled { get; set; } = true;
        public string FindFilterText { get => findText; set { findText = value ?? string.Empty; RefreshData(); } }
        public DevExpress.XtraEditors.BaseEdit ActiveEditor => GridControl?.Table.ActiveEditorShown;
        public object EditingValue { get => GridControl?.Table.EditingValue; set { if (GridControl != null) GridControl.Table.EditingValue = value; } }
        public bool IsEditing => GridControl?.Table.IsCurrentCellInEditMode ?? false;
        public IList<GridColumn> SortedColumns => SortInfo.Select(s => s.Column).ToList();
        public IList<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        public IList<GridColumn> GroupedColumns => SortInfo.Take(SortInfo.GroupCount).Select(s => s.Column).ToList();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event RowFilterEventHandler CustomRowFilter;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event EventHandler RowCountChanged;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler StartSorting;
        public event EventHandler EndSorting;
        public event EventHandler StartGrouping;
        public event EventHandler EndGrouping;
        public event EventHandler ColumnChanged;
        public event EventHandler ColumnPositionChanged;

        /// <summary>How many rows are shown (after filtering).</summary>
        public int RowCount { get { EnsureData(); return rows.Count; } }
        public int DataRowCount => RowCount;
        /// <summary>True when the view shows no rows.</summary>
        public bool IsEmpty => RowCount == 0;
        public int SelectedRowsCount { get { EnsureData(); return rows.Count(selected.Contains); } }

        public int FocusedRowHandle
        {
            get { EnsureData(); return focusedRowHandle; }
            set { EnsureData(); SetFocusedRow(value, true); }
        }

        // ---- data ----

        protected override void OnGridControlChanged() { dataDirty = true; RefreshData(); }

        // a view without columns of its own shows the data source's
        internal void OnDataSourceChanged() { dataDirty = true; RefreshData(); if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns(); RaiseDataSourceChanged(); }

        void EnsureData() { if (dataDirty) LoadData(); }

        void LoadData()
        {
            dataDirty = false;
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            var previous = list;
            var source = GridControl?.DataSource;
            list = source == null ? null : ListBindingHelper.GetList(source, GridControl.DataMember) as IList;
            if (list == null && source is IEnumerable e && !(source is string)) list = e.Cast<object>().ToList();
            descriptors = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            boundList = list as IBindingList;
            if (boundList != null) boundList.ListChanged += OnListChanged;
            // The same list read again (RefreshDataSource) keeps the focused row and the selection.
            Rebuild(previous == null || !ReferenceEquals(list, previous));
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { GridControl?.Table.Invalidate(); return; }
            if (!IsUpdateLocked) Rebuild(false);
        }

        /// <summary>Reads the data source again and applies the filter and the sort.</summary>
        public override void RefreshData()
        {
            if (dataDirty) { if (!IsUpdateLocked) LoadData(); return; }
            if (IsUpdateLocked) { pendingRebuild = true; return; }
            Rebuild(false);
        }
        bool pendingRebuild;
        protected override void OnEndUpdate()
        {
            if (dataDirty) LoadData(); else Rebuild(false);
            pendingRebuild = false;
            // Column changes made while updates were locked are shown now.
            if (layoutDirty) { layoutDirty = false; GridControl?.Table.OnViewLayoutChanged(this); }
        }
        bool layoutDirty;

        void Rebuild(bool newSource)
        {
            var prevHandle = focusedRowHandle;
            var prevIndex = focusedListIndex;
            var count = list?.Count ?? 0;
            var shown = new List<int>(count);
            for (int i = 0; i < count; i++) if (RowPassesFilter(i)) shown.Add(i);
            if (SortInfo.Count > 0) shown.Sort(CompareRows);
            var oldCount = rows.Count;
            rows = shown;
            if (newSource) selected.Clear(); else selected.RemoveWhere(i => i >= count);
            int handle = prevIndex >= 0 && !newSource ? rows.IndexOf(prevIndex) : -1;
            if (handle < 0) handle = rows.Count > 0 ? Math.Max(0, Math.Min(prevHandle < 0 ? 0 : prevHandle, rows.Count - 1)) : GridControl.InvalidRowHandle;
            if (newSource && rows.Count > 0) handle = 0;
            focusedRowHandle = handle;
            focusedListIndex = handle >= 0 ? rows[handle] : -1;
            if (handle >= 0 && !OptionsSelection.MultiSelect) { selected.Clear(); selected.Add(focusedListIndex); }
            else if (handle >= 0 && selected.Count == 0 && (newSource || handle != prevHandle || focusedListIndex != prevIndex)) selected.Add(focusedListIndex);
            GridControl?.Table.OnViewDataChanged(this);
            if (oldCount != rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
            if (prevHandle != focusedRowHandle || prevIndex != focusedListIndex)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prevHandle, focusedRowHandle));
                FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(focusedRowHandle, GetRow(focusedRowHandle)));
            }
        }

        bool RowPassesFilter(int listIndex)
        {
            if (CustomRowFilter != null)
            {
                var args = new RowFilterEventArgs(listIndex);
                CustomRowFilter(this, args);
                if (args.Handled) return args.Visible;
            }
            foreach (GridColumn column in Columns)
            {
                if (string.IsNullOrEmpty(column.FilterText)) continue;
                // a date typed into a date column's filter matches the rows of that day, whatever their time
                if (GetListSourceRowCellValue(listIndex, column) is DateTime date && DateTime.TryParse(column.FilterText, CultureInfo.CurrentCulture, DateTimeStyles.None, out var day)
                    && column.OptionsFilter.AutoFilterCondition is AutoFilterCondition.Default or AutoFilterCondition.Equals or AutoFilterCondition.DoesNotEqual)
                {
                    if ((date.Date == day.Date) == (column.OptionsFilter.AutoFilterCondition == AutoFilterCondition.DoesNotEqual)) return false;
                    continue;
                }
                var text = column.FilterMode == ColumnFilterMode.DisplayText ? GetListSourceDisplayText(listIndex, column) : Convert.ToString(GetListSourceRowCellValue(listIndex, column), CultureInfo.CurrentCulture);
                if (!Matches(text ?? string.Empty, column.FilterText, column.OptionsFilter.AutoFilterCondition, ColumnType(column))) return false;
            }
            if (!string.IsNullOrEmpty(findText))
            {
                var words = findText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var texts = VisibleColumns.Select(c => GetListSourceDisplayText(listIndex, c) ?? string.Empty).ToList();
                if (!words.All(w => texts.Any(t => t.IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0))) return false;
            }
            return true;
        }

        static bool Matches(string text, string filter, AutoFilterCondition condition, Type type)
        {
            var cmp = StringComparison.CurrentCultureIgnoreCase;
            if (condition == AutoFilterCondition.Default) condition = type == typeof(string) || type == typeof(object) ? AutoFilterCondition.BeginsWith : AutoFilterCondition.Equals;
            switch (condition)
            {
                case AutoFilterCondition.Contains: return text.IndexOf(filter, cmp) >= 0;
                case AutoFilterCondition.DoesNotContain: return text.IndexOf(filter, cmp) < 0;
                case AutoFilterCondition.EndsWith: return text.EndsWith(filter, cmp);
                case AutoFilterCondition.Equals: return string.Equals(text, filter, cmp);
                case AutoFilterCondition.DoesNotEqual: return !string.Equals(text, filter, cmp);
                case AutoFilterCondition.Like: return System.Text.RegularExpressions.Regex.IsMatch(text, "^" + System.Text.RegularExpressions.Regex.Escape(filter).Replace("%", ".*").Replace("_", ".") + (filter.Contains("%") ? "$" : ""), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                default: return text.StartsWith(filter, cmp);
            }
        }

        int CompareRows(int a, int b)
        {
            foreach (var info in SortInfo)
            {
                var column = info.Column;
                int result;
                object v1, v2;
                if (column.SortMode == ColumnSortMode.DisplayText) { v1 = GetListSourceDisplayText(a, column); v2 = GetListSourceDisplayText(b, column); }
                else { v1 = GetListSourceRowCellValue(a, column); v2 = GetListSourceRowCellValue(b, column); }
                if (column.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
                {
                    var args = new CustomColumnSortEventArgs(column, v1, v2, info.SortOrder, a, b, list[a], list[b]);
                    CustomColumnSort(this, args);
                    result = args.Handled ? args.Result : CompareValues(v1, v2);
                }
                else result = CompareValues(v1, v2);
                if (info.SortOrder == ColumnSortOrder.Descending) result = -result;
                if (result != 0) return result;
            }
            return a.CompareTo(b);
        }

        internal static int CompareValues(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a is string s1 && b is string s2) return string.Compare(s1, s2, StringComparison.CurrentCulture);
            if (a is IComparable c && a.GetType() == b.GetType()) return c.CompareTo(b);
            if (a is IConvertible && b is IConvertible)
            {
                try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture)); } catch { }
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        internal Type FieldType(GridColumn column)
        {
            EnsureData();
            var d = FindDescriptor(column.FieldName);
            if (d != null) return d.PropertyType;
            switch (column.UnboundType)
            {
                case UnboundColumnType.Boolean: return typeof(bool);
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.Decimal: return typeof(decimal);
                case UnboundColumnType.DateTime: return typeof(DateTime);
                case UnboundColumnType.String: return typeof(string);
                default: return typeof(object);
            }
        }
        Type ColumnType(GridColumn column) => FieldType(column);

        PropertyDescriptor FindDescriptor(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName) || descriptors == null) return null;
            return descriptors.Find(fieldName, false);
        }

        /// <summary>The value of a data source row's field: a property, a nested property ("A.B"), or an unbound value.</summary>
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
        {
            EnsureData();
            if (list == null || listSourceRowIndex < 0 || listSourceRowIndex >= list.Count || column == null) return null;
            var row = list[listSourceRowIndex];
            if (column.UnboundType != UnboundColumnType.Bound || (FindDescriptor(column.FieldName) == null && !column.FieldName.Contains(".")))
            {
                if (column.UnboundType == UnboundColumnType.Bound && FindDescriptor(column.FieldName) == null && CustomUnboundColumnData == null) return null;
                var args = new CustomColumnDataEventArgs(column, listSourceRowIndex, row, null, true);
                CustomUnboundColumnData?.Invoke(this, args);
                return args.Value;
            }
            return ReadField(row, column.FieldName);
        }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => GetListSourceRowCellValue(listSourceRowIndex, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });

        object ReadField(object row, string fieldName)
        {
            var d = FindDescriptor(fieldName);
            if (d != null) return d.GetValue(row);
            object current = row;
            foreach (var part in fieldName.Split('.'))
            {
                if (current == null) return null;
                var p = TypeDescriptor.GetProperties(current).Find(part, false);
                if (p == null) return null;
                current = p.GetValue(current);
            }
            return current;
        }

        /// <summary>The text shown for a data source row's field (ColumnEdit, DisplayFormat, CustomColumnDisplayText).</summary>
        internal string GetListSourceDisplayText(int listIndex, GridColumn column)
        {
            var value = GetListSourceRowCellValue(listIndex, column);
            return GetDisplayText(value, column, GridControl.InvalidRowHandle, listIndex);
        }

        internal string GetDisplayText(object value, GridColumn column, int rowHandle, int listIndex)
        {
            string text;
            var edit = column.ColumnEdit;
            if (edit != null) text = edit.GetDisplayText(column.DisplayFormat.IsEmpty ? edit.DisplayFormat : column.DisplayFormat, value);
            else if (value == null || value is DBNull) text = string.Empty;
            else if (!column.DisplayFormat.IsEmpty) text = column.DisplayFormat.GetDisplayText(value);
            else text = Convert.ToString(value, CultureInfo.CurrentCulture);
            if (CustomColumnDisplayText != null)
            {
                var args = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text, listIndex);
                CustomColumnDisplayText(this, args);
                text = args.DisplayText;
            }
            return text;
        }

        // ---- rows by handle ----

        public bool IsValidRowHandle(int rowHandle) { EnsureData(); return rowHandle >= 0 && rowHandle < rows.Count || rowHandle == GridControl.AutoFilterRowHandle; }
        public bool IsDataRow(int rowHandle) { EnsureData(); return rowHandle >= 0 && rowHandle < rows.Count; }
        /// <summary>
        /// Rows are never grouped in this stub, so no handle is a group row. In DevExpress,
        /// grouping gives group rows negative handles, and this method returns true for them.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;

        public int GetDataSourceRowIndex(int rowHandle) { EnsureData(); return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : GridControl.InvalidRowHandle; }
        public int GetRowHandle(int dataSourceIndex) { EnsureData(); var h = rows.IndexOf(dataSourceIndex); return h >= 0 ? h : GridControl.InvalidRowHandle; }
        public int GetVisibleIndex(int rowHandle) => IsDataRow(rowHandle) ? rowHandle : -1;
        public int GetVisibleRowHandle(int visibleIndex) => IsDataRow(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle;

        public object GetRow(int rowHandle) { var i = GetDataSourceRowIndex(rowHandle); return i >= 0 ? list[i] : null; }
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle) return column?.FilterText;
            var i = GetDataSourceRowIndex(rowHandle);
            return i >= 0 ? GetListSourceRowCellValue(i, column) : null;
        }
        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { var i = GetDataSourceRowIndex(rowHandle); return i >= 0 ? GetDisplayText(GetListSourceRowCellValue(i, column), column, rowHandle, i) : string.Empty; }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public string GetFocusedDisplayText() => focusedColumn == null ? string.Empty : GetRowCellDisplayText(FocusedRowHandle, focusedColumn);

        /// <summary>Writes a cell: the row's property (or the unbound handler), then raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            if (rowHandle == GridControl.AutoFilterRowHandle) { column.FilterText = Convert.ToString(value); return; }
            var i = GetDataSourceRowIndex(rowHandle);
            if (i < 0) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            var row = list[i];
            var d = FindDescriptor(column.FieldName);
            if (d != null && column.UnboundType == UnboundColumnType.Bound)
            {
                if (d.IsReadOnly) return;
                d.SetValue(row, ConvertTo(value, d.PropertyType));
            }
            else CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, i, row, value, false));
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            GridControl?.Table.Invalidate();
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedValue(object value) => SetRowCellValue(FocusedRowHandle, focusedColumn, value);

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum) return value is string s ? Enum.Parse(target, s) : Enum.ToObject(target, value);
            if (value is string text && string.IsNullOrEmpty(text) && Nullable.GetUnderlyingType(type) != null) return null;
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        public int LocateByValue(string fieldName, object value, params object[] args) => LocateByValue(0, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value);
        public int LocateByValue(int startRowHandle, GridColumn column, object value, params object[] args)
        {
            EnsureData();
            for (int h = Math.Max(0, startRowHandle); h < rows.Count; h++)
                if (RepositoryValuesEqual(GetListSourceRowCellValue(rows[h], column), value)) return h;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            EnsureData();
            for (int h = Math.Max(0, startRowHandle); h < rows.Count; h++) if (GetRowCellDisplayText(h, column) == text) return h;
            return GridControl.InvalidRowHandle;
        }
        public int FindRow(object row) { EnsureData(); if (list == null) return GridControl.InvalidRowHandle; var i = list.IndexOf(row); return i < 0 ? GridControl.InvalidRowHandle : GetRowHandle(i); }
        static bool RepositoryValuesEqual(object a, object b) => CompareValues(a, b) == 0 && (a == null) == (b == null);

        // ---- focus and selection ----

        internal void SetFocusedRow(int rowHandle, bool moveTableCursor)
        {
            if (rowHandle != GridControl.InvalidRowHandle && rowHandle != GridControl.AutoFilterRowHandle && (rowHandle < 0 || rowHandle >= rows.Count)) return;
            var prev = focusedRowHandle;
            if (prev == rowHandle && (rowHandle < 0 || focusedListIndex == rows[rowHandle])) return;
            focusedRowHandle = rowHandle;
            focusedListIndex = rowHandle >= 0 ? rows[rowHandle] : -1;
            if (rowHandle >= 0 && !(OptionsSelection.MultiSelect && Control.ModifierKeys != Keys.None))
            {
                var changed = selected.Count != 1 || !selected.Contains(focusedListIndex);
                selected.Clear(); selected.Add(focusedListIndex);
                if (changed) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, rowHandle));
            }
            if (moveTableCursor) GridControl?.Table.MoveTo(this, rowHandle);
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, rowHandle));
            FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(rowHandle, GetRow(rowHandle)));
        }

        /// <summary>Takes the selection the table shows (the user's clicks) as the view's selection.</summary>
        internal void SetSelectionFromTable(IEnumerable<int> rowHandles)
        {
            var indices = new HashSet<int>(rowHandles.Where(h => h >= 0 && h < rows.Count).Select(h => rows[h]));
            if (indices.SetEquals(selected)) return;
            selected.Clear(); selected.UnionWith(indices);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, int.MinValue));
        }

        public int[] GetSelectedRows() { EnsureData(); return Enumerable.Range(0, rows.Count).Where(h => selected.Contains(rows[h])).ToArray(); }
        public bool IsRowSelected(int rowHandle) => IsDataRow(rowHandle) && selected.Contains(rows[rowHandle]);
        public void SelectRow(int rowHandle)
        {
            if (!IsDataRow(rowHandle)) return;
            if (!OptionsSelection.MultiSelect) selected.Clear();
            if (selected.Add(rows[rowHandle])) { GridControl?.Table.ShowSelection(this); SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle)); }
        }
        public void UnselectRow(int rowHandle)
        {
            if (IsDataRow(rowHandle) && selected.Remove(rows[rowHandle])) { GridControl?.Table.ShowSelection(this); SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Remove, rowHandle)); }
        }
        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++) if (IsDataRow(h)) selected.Add(rows[h]);
            GridControl?.Table.ShowSelection(this);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, int.MinValue));
        }
        public void SelectRows(int startRowHandle, int endRowHandle) => SelectRange(startRowHandle, endRowHandle);
        public virtual void SelectAll() { EnsureData(); if (!OptionsSelection.MultiSelect) return; selected.UnionWith(rows); GridControl?.Table.ShowSelection(this); SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, int.MinValue)); }
        int selectionLock;
        /// <summary>Holds back SelectionChanged until EndSelection (then raises it once).</summary>
        public void BeginSelection() => selectionLock++;
        /// <summary>
        /// Only EndSelection reads selectionLock. SelectRow, UnselectRow, SelectRange, SelectAll
        /// and ClearSelection still raise SelectionChanged right away while the lock is held. In
        /// DevExpress those changes raise no events between BeginSelection and EndSelection.
        /// </summary>
        public void EndSelection() { if (selectionLock > 0 && --selectionLock == 0) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, int.MinValue)); }
        public void ClearSelection() { if (selected.Count == 0) return; selected.Clear(); GridControl?.Table.ShowSelection(this); SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, int.MinValue)); }

        public void MoveFirst() => FocusedRowHandle = rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
        public void MoveLast() => FocusedRowHandle = rows.Count - 1;
        public void MoveNext() { if (FocusedRowHandle + 1 < rows.Count) FocusedRowHandle++; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle--; }
        public void MoveBy(int delta) => FocusedRowHandle = Math.Max(0, Math.Min(rows.Count - 1, FocusedRowHandle + delta));
        /// <summary>
        /// A page is a fixed 10 rows in this stub. In DevExpress, paging moves by the number of
        /// rows that fit in the view's visible area.
        /// </summary>
        public void MoveNextPage() => MoveBy(10);
        public void MovePrevPage() => MoveBy(-10);
        public bool IsFirstRow => FocusedRowHandle == 0;
        public bool IsLastRow => FocusedRowHandle == rows.Count - 1;

        // ---- editing ----

        public void ShowEditor() { var args = new CancelEventArgs(); ShowingEditor?.Invoke(this, args); if (!args.Cancel) { GridControl?.Table.BeginEditCell(this); ShownEditor?.Invoke(this, EventArgs.Empty); } }
        public void HideEditor() { GridControl?.Table.EndEditCell(false); HiddenEditor?.Invoke(this, EventArgs.Empty); }
        public void CloseEditor() { GridControl?.Table.EndEditCell(true); }
        /// <summary>
        /// In this stub this always returns true once the cell edit has ended. In DevExpress,
        /// PostEditor returns false when the editor's value fails validation and is not saved.
        /// </summary>
        public bool PostEditor() { GridControl?.Table.EndEditCell(true); return true; }
        public bool UpdateCurrentRow() { PostEditor(); var args = new ValidateRowEventArgs(FocusedRowHandle, GetFocusedRow()); ValidateRow?.Invoke(this, args); return args.Valid; }
        public void CancelUpdateCurrentRow() => HideEditor();
        public void ShowEditorByMouse() => ShowEditor();
        internal bool RaiseShowingEditor() { var args = new CancelEventArgs(); ShowingEditor?.Invoke(this, args); return !args.Cancel; }
        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);
        internal void RaiseHiddenEditor() => HiddenEditor?.Invoke(this, EventArgs.Empty);
        internal bool RaiseValidatingEditor(ref object value, out string error)
        {
            error = null;
            if (ValidatingEditor == null) return true;
            var args = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor(this, args);
            value = args.Value; error = args.ErrorText;
            return args.Valid;
        }
        internal void RaiseInvalidRowException(InvalidRowExceptionEventArgs e) => InvalidRowException?.Invoke(this, e);

        public void DeleteRow(int rowHandle) { var i = GetDataSourceRowIndex(rowHandle); if (i >= 0 && list != null && !list.IsReadOnly && !list.IsFixedSize) { list.RemoveAt(i); if (boundList == null) RefreshData(); } }
        public void DeleteSelectedRows() { foreach (var h in GetSelectedRows().OrderByDescending(h => h)) DeleteRow(h); }
        public void AddNewRow() { if (list is IBindingList b && b.AllowNew) { b.AddNew(); RefreshData(); FocusedRowHandle = rows.Count - 1; } }

        // ---- columns, sorting, filtering ----

        internal void OnColumnsChanged() { if (!IsUpdateLocked) GridControl?.Table.OnViewLayoutChanged(this); else layoutDirty = true; ColumnChanged?.Invoke(this, EventArgs.Empty); }
        internal void OnEditDataChanged(GridColumn column) { if (!IsUpdateLocked) GridControl?.Table.OnEditDataChanged(this, column); else layoutDirty = true; }
        internal void OnLayoutChanged() { if (!IsUpdateLocked) GridControl?.Table.OnViewLayoutChanged(this); else layoutDirty = true; ColumnPositionChanged?.Invoke(this, EventArgs.Empty); }
        internal void OnSortChanged(GridColumn column)
        {
            StartSorting?.Invoke(this, EventArgs.Empty);
            SortInfo.Set(column, column.SortOrder);
            RefreshData();
            GridControl?.Table.OnViewLayoutChanged(this);
            EndSorting?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Puts the grouped columns (by group index, ascending unless set) before the other sorted columns, the added
        /// column's own sort order among them, and shows the rows in that order.
        /// </summary>
        internal void ApplyGrouping(GridColumn added = null)
        {
            if (added != null && added.GroupIndex < 0) SortInfo.Set(added, added.SortOrder);
            var grouped = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
            var others = SortInfo.items.Where(i => i.Column.GroupIndex < 0).ToList();
            SortInfo.items.Clear();
            foreach (var column in grouped)
            {
                var order = column.SortOrder == ColumnSortOrder.None ? ColumnSortOrder.Ascending : column.SortOrder;
                SortInfo.items.Add(new GridColumnSortInfo(column, order));
                column.SortOrderSilently(order);
            }
            SortInfo.items.AddRange(others);
            SortInfo.GroupCount = grouped.Count;
            RefreshData();
        }
        internal void RaiseColumnFilterChanged() { ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        public void ClearSorting() { StartSorting?.Invoke(this, EventArgs.Empty); SortInfo.Clear(); EndSorting?.Invoke(this, EventArgs.Empty); }
        public void ClearColumnsFilter() { foreach (GridColumn c in Columns) c.FilterTextSilently(string.Empty); RefreshData(); RaiseColumnFilterChanged(); }
        public void ClearFindFilter() => FindFilterText = string.Empty;
        public void ApplyFindFilter(string text) => FindFilterText = text;
        /// <summary>
        /// The find panel is never shown or hidden here. The find text takes effect only through
        /// FindFilterText or ApplyFindFilter. In DevExpress these methods open and close the panel
        /// above the rows.
        /// </summary>
        public void ShowFindPanel() { }
        public void HideFindPanel() { }
        public void PopulateColumns()
        {
            EnsureData();
            BeginUpdate();
            Columns.Clear();
            if (descriptors != null) foreach (PropertyDescriptor d in descriptors) { var c = Columns.AddField(d.Name); c.Caption = d.DisplayName; c.Visible = d.IsBrowsable; }
            EndUpdate();
        }
        /// <summary>
        /// The dataSource argument is ignored. Columns are made from the grid's own data source, as
        /// in the parameterless overload. In DevExpress, this overload makes the columns from the
        /// fields of the data source it is given.
        /// </summary>
        public void PopulateColumns(object dataSource) => PopulateColumns();
        internal virtual void BestFitColumn(GridColumn column) => GridControl?.Table.BestFit(this, column);
        public GridColumn GetVisibleColumn(int visibleIndex) => VisibleColumns.ElementAtOrDefault(visibleIndex);
        public IEnumerable<int> GetListSourceRows() { EnsureData(); return rows.ToList(); }
        internal IList SourceList { get { EnsureData(); return list; } }

        public override void SaveLayoutToStream(Stream stream)
        {
            var doc = new XElement("Layout", Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name ?? string.Empty), new XAttribute("FieldName", c.FieldName),
                new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width), new XAttribute("SortOrder", c.SortOrder))));
            doc.Save(stream);
        }
        public override void RestoreLayoutFromStream(Stream stream)
        {
            var doc = XElement.Load(stream);
            BeginUpdate();
            SortInfo.Clear();
            foreach (var e in doc.Elements("Column"))
            {
                var c = Columns.ColumnByName((string)e.Attribute("Name")) ?? Columns.ColumnByFieldName((string)e.Attribute("FieldName"));
                if (c == null) continue;
                c.Width = (int)e.Attribute("Width");
                c.VisibleIndex = (bool)e.Attribute("Visible") ? (int)e.Attribute("VisibleIndex") : -1;
                var order = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)e.Attribute("SortOrder"));
                if (order != ColumnSortOrder.None) SortInfo.Set(c, order);
            }
            EndUpdate();
        }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public DefaultBoolean AllowPixelScrolling { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool SmartVertScrollBar { get; set; } = true;
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public bool KeepGroupExpandedOnSorting { get; set; } = true;
        public bool AllowValidationErrors { get; set; }
        public DefaultBoolean AllowSortAnimation { get; set; }
        public bool AllowPartialRedrawOnScrolling { get; set; }
        public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
        public bool SummariesIgnoreNullValues { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public DefaultBoolean EnableAppearanceHotTrackedRow { get; set; }
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
        public bool AllowFixedGroups { get; set; }
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool ShowAllTableValuesInCheckedFilterPopup { get; set; }
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
        public int ColumnFilterPopupRowCount { get; set; }
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        public DefaultBoolean ShowCustomFunctions { get; set; }
        public FilterEditorViewMode DefaultFilterEditorView { get; set; }
        public DefaultBoolean FilterEditorAggregateEditing { get; set; }
    }
    public enum FilterEditorViewMode { Visual, Text, VisualAndText, TextAndVisual }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool AllowFindPanel { get; set; } = true;
        public int FindDelay { get; set; } = 1000;
        public string FindFilterColumns { get; set; } = "*";
        public string FindNullPrompt { get; set; }
        public bool HighlightFindResults { get; set; } = true;
        public DevExpress.XtraEditors.FindMode FindMode { get; set; }
        public DevExpress.Data.Filtering.FilterCondition Condition { get; set; }
        public DefaultBoolean ClearFindOnClose { get; set; }
        public DefaultBoolean ShowSearchNavButtons { get; set; }
        public DevExpress.XtraEditors.FindPanelBehavior Behavior { get; set; }
    }

    public class ColumnViewOptionsView
    {
        public bool ShowViewCaption { get; set; }
    }

    public class ColumnViewAppearances { }

    public class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions) => base.AddRange(conditions);
    }
    public class GridFormatRuleCollection : List<object> { }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>A style given to the cells of a column whose value meets a condition.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1) { Condition = condition; Column = column; Tag = tag; Value1 = value1; }
        public StyleFormatCondition(FormatConditionEnum condition, object column, object tag, object value1) { Condition = condition; Column = column as GridColumn; ColumnObject = column; Tag = tag; Value1 = value1; }
        /// <summary>The column the condition is for (a grid column, or another control's column).</summary>
        public object ColumnObject { get; set; }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1, object value2, bool applyToRow) : this(condition, column, tag, value1) { Value2 = value2; ApplyToRow = applyToRow; }
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Tag { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public string Expression { get; set; }
        public AppearanceObjectEx Appearance { get; } = new AppearanceObjectEx();

        /// <summary>Whether a value meets the condition (an Expression condition is not evaluated here).</summary>
        internal bool Matches(object value)
        {
            if (!Enabled) return false;
            int cmp = ColumnView.CompareValues(value, Value1);
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return cmp == 0;
                case FormatConditionEnum.NotEqual: return cmp != 0;
                case FormatConditionEnum.Greater: return cmp > 0;
                case FormatConditionEnum.GreaterOrEqual: return cmp >= 0;
                case FormatConditionEnum.Less: return cmp < 0;
                case FormatConditionEnum.LessOrEqual: return cmp <= 0;
                case FormatConditionEnum.Between: return cmp >= 0 && ColumnView.CompareValues(value, Value2) <= 0;
                case FormatConditionEnum.NotBetween: return cmp < 0 || ColumnView.CompareValues(value, Value2) > 0;
                default: return false;
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum FindMode { Default, Always, FindClick }
    public enum FindPanelBehavior { Default, Filter, Search }
}

namespace DevExpress.Data.Filtering
{
    public enum FilterCondition { Default, Contains, StartsWith, Like, Equals }
}

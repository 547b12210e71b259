// Stand-in for DevExpress.XtraGrid.Columns (control suite 22.2): grid columns, their options, collections
// and sort infos.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnFilterMode { Value, DisplayText }
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual }
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool FixedWidth { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public DefaultBoolean Printable { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool AllowCellMerge { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public DefaultBoolean ImmediateUpdateAutoFilter { get; set; }
        public bool ShowEmptyDateFilter { get; set; }
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
    }
    public enum FilterPopupMode { Default, List, CheckedList, DateSmart, DateAlt, Date, Excel }

    /// <summary>A column of a grid view: which field it shows, how, and in what place and order.</summary>
    public class GridColumn : Component
    {
        string fieldName = string.Empty, caption;
        bool visible;
        int visibleIndex = -1, width = 75;
        ColumnSortOrder sortOrder;
        string filterText = string.Empty;

        public GridColumn() { }

        public ColumnView View { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public string FieldName { get => fieldName; set { fieldName = value ?? string.Empty; View?.OnColumnsChanged(); } }
        public string Caption { get => caption; set { caption = value; View?.OnLayoutChanged(); } }
        public string CustomizationCaption { get; set; }
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Where(c => c != this && c.visible).Select(c => c.visibleIndex).DefaultIfEmpty(-1).Max() + 1;
                if (!value) visibleIndex = -1;
                View?.OnLayoutChanged();
            }
        }
        public int VisibleIndex
        {
            get => visible ? visibleIndex : -1;
            set { visibleIndex = value; visible = value >= 0; View?.OnLayoutChanged(); }
        }
        public int Width { get => width; set { width = value; View?.OnLayoutChanged(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        /// <summary>The cells' editor; a look-up's new data source gives the cells their texts and choices by it.</summary>
        public RepositoryItem ColumnEdit
        {
            get => columnEdit;
            set
            {
                if (columnEdit is RepositoryItemLookUpEditBase old) old.DataChanged -= OnEditDataChanged;
                columnEdit = value;
                if (value is RepositoryItemLookUpEditBase lookUp) lookUp.DataChanged += OnEditDataChanged;
            }
        }
        RepositoryItem columnEdit;
        void OnEditDataChanged(object sender, EventArgs e) => View?.OnEditDataChanged(this);
        /// <summary>
        /// In this stub, RealColumnEdit only returns ColumnEdit, so it is null for a column with no
        /// editor assigned. In DevExpress, a column without ColumnEdit gets a default editor that
        /// suits its data type.
        /// </summary>
        public RepositoryItem RealColumnEdit => ColumnEdit;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public ColumnSortOrder SortOrder { get => sortOrder; set { if (sortOrder == value) return; sortOrder = value; View?.OnSortChanged(this); } }
        public int SortIndex { get => View?.SortInfo.IndexOf(this) ?? -1; set { if (value < 0) SortOrder = ColumnSortOrder.None; else if (SortOrder == ColumnSortOrder.None) SortOrder = ColumnSortOrder.Ascending; } }
        public ColumnSortMode SortMode { get; set; }
        /// <summary>The column's place among the grouped columns (-1: not grouped); grouped columns sort the rows first.</summary>
        public int GroupIndex { get => groupIndex; set { if (groupIndex == value) return; groupIndex = value; View?.ApplyGrouping(); } }
        int groupIndex = -1;
        public ColumnGroupInterval GroupInterval { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public Type UnboundDataType { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public string ColumnEditName { get; set; }
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public FixedStyle Fixed { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public int ColumnHandle => AbsoluteIndex;
        public Type ColumnType => View?.FieldType(this) ?? typeof(object);
        public bool IsUnbound => UnboundType != UnboundColumnType.Bound;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public System.Drawing.Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public System.Drawing.StringAlignment ImageAlignment { get; set; }
        public string FilterText { get => filterText; set { filterText = value ?? string.Empty; View?.RefreshData(); } }
        /// <summary>
        /// This stub keeps the column filter as plain text. A new ColumnFilterInfo is built from
        /// that text on each read, and only its Value is kept on write. In DevExpress,
        /// ColumnFilterInfo wraps a criteria operator.
        /// </summary>
        public ColumnFilterInfo FilterInfo { get => new ColumnFilterInfo(filterText); set => FilterText = value?.Value ?? string.Empty; }
        public string SummaryText { get; set; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public object SummaryItem { get; set; }

        public string GetCaption() => string.IsNullOrEmpty(caption) ? SplitName(fieldName) : caption;
        public string GetTextCaption() => GetCaption();
        static string SplitName(string name) => System.Text.RegularExpressions.Regex.Replace(name ?? string.Empty, "(?<=[a-z])(?=[A-Z])", " ");
        public void BestFit() => View?.BestFitColumn(this);
        public void ClearFilter() => FilterText = string.Empty;
        public override string ToString() => GetCaption();
        internal void SortOrderSilently(ColumnSortOrder order) => sortOrder = order;
        internal void WidthSilently(int value) => width = value;
        internal void FilterTextSilently(string text) => filterText = text ?? string.Empty;
    }

    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string value) { Value = value; }
        public string Value { get; }
        public string FilterString => Value;
    }

    /// <summary>
    /// This stub's summary collection is a plain list of objects with no item type and no link to
    /// the view. In DevExpress it holds typed summary items that the grid computes.
    /// </summary>
    public class GridColumnSummaryItemCollection : List<object> { }

    /// <summary>The columns of a view; the string indexer finds a column by its field name.</summary>
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public ColumnView View => view;

        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public void Add(GridColumn column) { if (!List.Contains(column)) List.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public bool Contains(GridColumn column) => List.Contains(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);
        public GridColumn ColumnByFieldName(string fieldName) => InnerList.Cast<GridColumn>().FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => InnerList.Cast<GridColumn>().FirstOrDefault(c => c.Name == name);
        public int VisibleCount => InnerList.Cast<GridColumn>().Count(c => c.Visible);
        public void ForEach(Action<GridColumn> action) { foreach (var c in InnerList.Cast<GridColumn>().ToList()) action(c); }

        protected override void OnInsertComplete(int index, object value)
        {
            var column = (GridColumn)value;
            column.View = view;
            // A column added with its sort order or group index set sorts (and groups) the rows from now on.
            if (view != null && (column.SortOrder != ColumnSortOrder.None || column.GroupIndex >= 0)) view.ApplyGrouping(column);
            view?.OnColumnsChanged();
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            var column = (GridColumn)value;
            column.View = null;
            if (view != null && view.SortInfo.Contains(column)) { view.SortInfo.items.RemoveAll(i => i.Column == column); view.ApplyGrouping(); }
            view?.OnColumnsChanged();
        }
        protected override void OnClearComplete() => view?.OnColumnsChanged();
        protected override void OnClear() { foreach (GridColumn c in InnerList) c.View = null; view?.SortInfo.items.Clear(); if (view != null) view.SortInfo.GroupCount = 0; }
        public new IEnumerator<GridColumn> GetEnumerator() => InnerList.Cast<GridColumn>().GetEnumerator();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    /// <summary>The sort order of a view: its columns in priority order (grouped columns first).</summary>
    public class GridColumnSortInfoCollection : IEnumerable<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal readonly List<GridColumnSortInfo> items = new List<GridColumnSortInfo>();
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public int Count => items.Count;
        public int GroupCount { get; set; }
        public GridColumnSortInfo this[int index] => items[index];
        public GridColumnSortInfo this[GridColumn column] => items.FirstOrDefault(i => i.Column == column);

        public void Add(GridColumnSortInfo info) { Set(info.Column, info.SortOrder); view.RefreshData(); }
        public void Add(GridColumn column, ColumnSortOrder order) => Add(new GridColumnSortInfo(column, order));
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Set(i.Column, i.SortOrder); view.RefreshData(); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { ClearCore(); AddRange(infos); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) { GroupCount = groupCount; ClearAndAddRange(infos); }
        public void Clear() { ClearCore(); view.RefreshData(); }
        public void Remove(GridColumn column) { Set(column, ColumnSortOrder.None); view.RefreshData(); }
        public int IndexOf(GridColumn column) => items.FindIndex(i => i.Column == column);
        public bool Contains(GridColumn column) => IndexOf(column) >= 0;
        /// <summary>
        /// BeginUpdate has an empty body in this stub, so nothing is held back. Each Add, AddRange,
        /// Clear or Remove refreshes the view at once, and EndUpdate refreshes once more. In
        /// DevExpress, BeginUpdate defers those refreshes until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => view.RefreshData();

        void ClearCore() { foreach (var i in items.ToList()) i.Column.SortOrderSilently(ColumnSortOrder.None); items.Clear(); }

        internal void Set(GridColumn column, ColumnSortOrder order)
        {
            if (column == null) return;
            var index = IndexOf(column);
            if (order == ColumnSortOrder.None) { if (index >= 0) items.RemoveAt(index); }
            else if (index >= 0) items[index].SortOrder = order;
            else items.Add(new GridColumnSortInfo(column, order));
            column.SortOrderSilently(order);
        }

        public IEnumerator<GridColumnSortInfo> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

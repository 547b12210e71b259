// Stand-in for DevExpress.XtraGrid.Views.Grid (control suite 22.2): GridView with its options and row
// events, its hit info and view info, the grid's column menu and its column chooser.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the DevExpress XtraGrid grid view: option and appearance holders, and a GridView
    /// whose layout, hit testing, scrolling, row visibility and copying are passed to
    /// GridControl.Table when a grid is attached. It also holds hit-info and view-info types whose
    /// bounds come from that table, a column context menu, and a group-row painter. Many group-row,
    /// master-detail and error members here are empty or return fixed values.
    /// </summary>
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridOptionsView : ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
        public GridAnimationType AnimationType { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior { }
    public class GridOptionsSelection : ColumnViewOptionsSelection { }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public DefaultBoolean UseAdvancedCustomizationForm { get; set; }
    }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableGroupRowMenu { get; set; }
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
        public bool ShowConditionalFormattingItem { get; set; }
        public bool ShowSplitItem { get; set; }
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
    }
    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool EnterMoveNextColumn { get; set; }
        public bool UseTabKey { get; set; } = true;
        public bool UseOfficePageNavigation { get; set; } = true;
    }
    public class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
        public bool ShowColumnHeaderHints { get; set; } = true;
        public bool ShowFooterHints { get; set; } = true;
    }
    public class GridOptionsPrint
    {
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool UsePrintStyles { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool PrintPreview { get; set; }
        public bool AllowMultilineHeaders { get; set; }
        public bool PrintSelectedRowsOnly { get; set; }
        public bool PrintFooter { get; set; } = true;
    }
    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowExpandEmptyDetails { get; set; }
        public bool SmartDetailExpand { get; set; } = true;
        public DefaultBoolean SmartDetailExpandButtonMode { get; set; }
    }

    /// <summary>The appearances of a grid view's parts (rows, headers, focused and selected rows...).</summary>
    public class GridViewAppearances : ColumnViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject HotTrackedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
    }

    /// <summary>A table of rows and columns: the main view of most grids.</summary>
    public class GridView : ColumnView
    {
        int columnPanelRowHeight = -1, rowHeight = -1, indicatorWidth = -1;

        public GridView() { }
        public GridView(GridControl grid) : base(grid) { }

        protected override ColumnViewOptionsBehavior CreateOptionsBehavior() => new GridOptionsBehavior();
        protected override ColumnViewOptionsSelection CreateOptionsSelection() => new GridOptionsSelection();
        protected override ColumnViewOptionsView CreateOptionsView() => new GridOptionsView();
        protected override ColumnViewAppearances CreateAppearances() => new GridViewAppearances();

        public new GridOptionsView OptionsView => (GridOptionsView)base.OptionsView;
        public new GridOptionsBehavior OptionsBehavior => (GridOptionsBehavior)base.OptionsBehavior;
        public new GridOptionsSelection OptionsSelection => (GridOptionsSelection)base.OptionsSelection;
        public new GridViewAppearances Appearance => (GridViewAppearances)base.Appearance;
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        public string GroupPanelText { get; set; }
        public string NewItemRowText { get; set; }
        public int GroupCount { get => SortInfo.GroupCount; set => SortInfo.GroupCount = value; }
        public int ColumnPanelRowHeight { get => columnPanelRowHeight; set { columnPanelRowHeight = value; LayoutChanged(); } }
        public int RowHeight { get => rowHeight; set { rowHeight = value; LayoutChanged(); } }
        public int IndicatorWidth { get => indicatorWidth; set { indicatorWidth = value; LayoutChanged(); } }
        public int RowSeparatorHeight { get; set; }
        public int HorzScrollStep { get; set; }
        public int TopRowIndex { get => GridControl?.Table.TopRow ?? 0; set { if (GridControl != null) GridControl.Table.TopRow = value; } }
        Form customizationForm;
        public bool IsCustomizationFormVisible => CustomizationForm != null;
        public Form CustomizationForm => customizationForm != null && !customizationForm.IsDisposed ? customizationForm : null;
        public Rectangle CustomizationFormBounds { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public string PreviewFieldName { get; set; }
        public int PreviewLineCount { get; set; }
        /// <summary>
        /// Always null in this stub, whereas DevExpress returns the column whose header is being
        /// pressed.
        /// </summary>
        public GridColumn PressedColumn => null;

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowCellCustomDrawEventHandler CustomDrawFooterCell;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event CalcRowHeightEventHandler CalcRowHeight;
        public event RowAllowEventHandler GroupRowCollapsing;
        public event RowAllowEventHandler GroupRowExpanding;
        public event EventHandler ShowCustomizationForm;
        public event EventHandler HideCustomizationForm;
        public event DragObjectDropEventHandler DragObjectDrop;

        public override void LayoutChanged() { GridControl?.Table.OnViewLayoutChanged(this); RaiseLayout(); }

        /// <summary>What is at a point of the grid: the row, the column and the kind of element.</summary>
        public GridHitInfo CalcHitInfo(Point point) => GridControl?.Table.HitTest(this, point) ?? new GridHitInfo { HitPoint = point, View = this };
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        public BaseViewInfo GetViewInfo() => new GridViewInfo(this);
        /// <summary>
        /// Empty in this stub, unlike DevExpress, where ExpandAllGroups and CollapseAllGroups
        /// expand or collapse every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandGroupRow(int rowHandle) { }
        public void CollapseGroupRow(int rowHandle) { }
        /// <summary>
        /// Always true here; the DevExpress method reports whether the given group row is expanded.
        /// </summary>
        public bool GetRowExpanded(int rowHandle) => true;
        public void SetRowExpanded(int rowHandle, bool expanded) { }
        public void BestFitColumns() { foreach (GridColumn c in Columns) if (c.Visible) BestFitColumn(c); }
        public void BestFitColumns(bool onlyVisible) => BestFitColumns();
        /// <summary>The column chooser: a tool window listing the hidden columns it may show (a double-click shows one).</summary>
        public void ShowCustomization()
        {
            if (CustomizationForm == null)
            {
                var list = new ListBox { Dock = DockStyle.Fill };
                list.Items.AddRange(Columns.Cast<GridColumn>().Where(c => !c.Visible && c.OptionsColumn.ShowInCustomizationForm).ToArray());
                list.DoubleClick += (s, e) => { if (list.SelectedItem is GridColumn column) { column.Visible = true; list.Items.Remove(column); } };
                customizationForm = new Form { Text = "Customization", FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
                customizationForm.Controls.Add(list);
                customizationForm.FormClosed += (s, e) => { customizationForm = null; HideCustomizationForm?.Invoke(this, EventArgs.Empty); };
                customizationForm.Show(GridControl?.FindForm());
            }
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
        }
        public void DestroyCustomization() { if (CustomizationForm != null) customizationForm.Close(); else HideCustomizationForm?.Invoke(this, EventArgs.Empty); }
        public void HideCustomization() => DestroyCustomization();
        /// <summary>
        /// Does nothing here; in DevExpress it opens the filter editor dialog.
        /// </summary>
        public void ShowFilterEditor(GridColumn column) { }
        /// <summary>
        /// This and the group-row helpers below return fixed values in this stub (0, an invalid
        /// handle, null or an empty string), while DevExpress reads them from the view's grouping.
        /// </summary>
        public int GetChildRowCount(int rowHandle) => 0;
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) => IsDataRow(groupRowHandle) ? groupRowHandle : GridControl.InvalidRowHandle;
        public void ClearGrouping() { GroupCount = 0; RefreshData(); }
        public object Images { get; set; }
        public GridOptionsScrollAnnotations OptionsScrollAnnotations { get; } = new GridOptionsScrollAnnotations();
        public int GetChildRowHandle(int rowHandle, int childIndex) => GridControl.InvalidRowHandle;
        public int GetParentRowHandle(int rowHandle) => GridControl.InvalidRowHandle;
        public int GetRowLevel(int rowHandle) => 0;
        public object GetGroupRowValue(int rowHandle) => null;
        public string GetGroupRowDisplayText(int rowHandle) => string.Empty;
        public void MakeRowVisible(int rowHandle) => GridControl?.Table.MoveTo(this, rowHandle, false);
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);
        /// <summary>
        /// Empty here; DevExpress scrolls the view horizontally so the column comes into sight.
        /// </summary>
        public void MakeColumnVisible(GridColumn column) { }
        public void CopyToClipboard() => GridControl?.Table.CopySelection();
        /// <summary>
        /// Both do nothing here, whereas in DevExpress they set or clear an error shown on a cell
        /// of the focused row.
        /// </summary>
        public void SetColumnError(GridColumn column, string errorText) { }
        public void ClearColumnErrors() { }
        public bool IsRowVisible(int rowHandle) => IsDataRow(rowHandle) ? (GridControl?.Table.IsRowShown(rowHandle) ?? false) : false;
        /// <summary>
        /// These master-detail members report no details and ignore expand requests, unlike
        /// DevExpress, where master rows can expand detail views beneath them.
        /// </summary>
        public bool IsShowDetailButtons => false;
        public bool IsMasterRowEmpty(int rowHandle) => true;
        public bool GetMasterRowExpanded(int rowHandle) => false;
        public void SetMasterRowExpanded(int rowHandle, bool expanded) { }
        public void CollapseAllDetails() { }

        internal void RaiseRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);
        internal void RaiseRowCellClick(RowCellClickEventArgs e) => RowCellClick?.Invoke(this, e);
        internal bool HasCellStyleHandlers => RowCellStyle != null || RowStyle != null || FormatConditions.Count > 0;
        internal void RaiseRowStyle(RowStyleEventArgs e) => RowStyle?.Invoke(this, e);
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) => RowCellStyle?.Invoke(this, e);
        internal bool HasCustomDrawCell => CustomDrawCell != null;
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);
        internal bool HasCustomDrawRowIndicator => CustomDrawRowIndicator != null;
        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) => CustomDrawRowIndicator?.Invoke(this, e);
        internal bool RaisePopupMenuShowing(PopupMenuShowingEventArgs e) { PopupMenuShowing?.Invoke(this, e); return e.Allow; }
        internal bool HasPopupMenuShowing => PopupMenuShowing != null;

        /// <summary>The editor for a cell: the column's, or the one a CustomRowCellEdit handler gives.</summary>
        internal DevExpress.XtraEditors.Repository.RepositoryItem GetCellEdit(int rowHandle, GridColumn column)
        {
            if (CustomRowCellEdit == null) return column.ColumnEdit;
            var args = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit, GetRowCellValue(rowHandle, column));
            CustomRowCellEdit(this, args);
            return args.RepositoryItem;
        }

        internal override void BestFitColumn(GridColumn column) => base.BestFitColumn(column);
    }

    public enum ScrollVisibility { Auto, Always, Never }
    public class GridOptionsScrollAnnotations { public DefaultBoolean ShowSelectedRows { get; set; } public DefaultBoolean ShowFocusedRow { get; set; } public DefaultBoolean ShowErrors { get; set; } }
    [Flags] public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2 }

    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, GridColumn column, Rectangle bounds, AppearanceObject appearance) : base(cache, bounds, appearance) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public class CalcRowHeightEventArgs : EventArgs { public int RowHandle { get; set; } public int RowHeight { get; set; } }
    public delegate void CalcRowHeightEventHandler(object sender, CalcRowHeightEventArgs e);
    public class DragObjectDropEventArgs : EventArgs { public object DragObject { get; set; } public object DropInfo { get; set; } }
    public delegate void DragObjectDropEventHandler(object sender, DragObjectDropEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    using DevExpress.XtraGrid.Views.Grid;

    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnEdge, ColumnButton, ColumnPanel, EmptyRow, RowEdge, GroupPanel, GroupPanelColumn, FilterPanel, Footer, VScrollBar, HScrollBar, RowDetail, RowPreview, RowGroupButton }

    /// <summary>What lies at a point of a grid view.</summary>
    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public BaseView View { get; set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.RowEdge;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnEdge || HitTest == GridHitTest.ColumnButton;
        public bool InColumnPanel => InColumn || HitTest == GridHitTest.ColumnPanel;
        public bool InGroupPanel => HitTest == GridHitTest.GroupPanel || HitTest == GridHitTest.GroupPanelColumn;
        /// <summary>
        /// Always false here; DevExpress returns true when the point lies over a group row.
        /// </summary>
        public bool InGroupRow => false;
        public bool InFilterPanel => HitTest == GridHitTest.FilterPanel;
        public bool InFooter => HitTest == GridHitTest.Footer;
        public bool InGroupColumn => false;
        public bool InDataRow => InRow && RowHandle >= 0;
        public bool IsValid => HitTest != GridHitTest.None;
    }

    public class GridCellInfo
    {
        public GridCellInfo(int rowHandle, GridColumn column, Rectangle bounds) { RowHandle = rowHandle; Column = column; Bounds = bounds; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public Rectangle Bounds { get; }
        public Rectangle CellValueRect => Bounds;
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowInfo RowInfo { get; set; }
        public object CellValue { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.Repository.RepositoryItem Editor => Column?.ColumnEdit ?? new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        /// <summary>
        /// Null here, while DevExpress gives the view info of the editor that paints the cell.
        /// </summary>
        public DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo ViewInfo => null;
    }
    public class GridCellInfoCollection : List<GridCellInfo> { public GridCellInfo this[GridColumn column] => this.FirstOrDefault(c => c.Column == column); }

    public class GridRowInfo : DevExpress.Utils.Drawing.StyleObjectInfoArgs
    {
        public int RowHandle { get; set; }
        public Rectangle TotalBounds => Bounds;
        public Rectangle DataBounds { get; set; }
        public GridCellInfoCollection Cells { get; } = new GridCellInfoCollection();
        /// <summary>
        /// IsGroupRow is fixed at false, and VisibleIndex simply returns the row handle, whereas in
        /// DevExpress visible indexes and row handles are separate numberings.
        /// </summary>
        public bool IsGroupRow => false;
        public int VisibleIndex => RowHandle;
    }
    public class GridGroupRowInfo : GridRowInfo
    {
        public string GroupText { get; set; }
        public object EditValue { get; set; }
        public GridColumn Column { get; set; }
        public int Level { get; set; }
        public bool GroupExpanded { get; set; }
        public Rectangle ButtonBounds { get; set; }
        public AppearanceObject AppearanceGroupButton { get; } = new AppearanceObject();
    }
    public class GridDataRowInfo : GridRowInfo { }

    /// <summary>The geometry of a shown grid view: its rows and cells where they are drawn.</summary>
    public class GridViewInfo : BaseViewInfo
    {
        readonly GridView view;
        public GridViewInfo(GridView view) : base(view) { this.view = view; }
        /// <summary>The shown rows, each with its cells.</summary>
        public GridRowInfoCollection RowsInfo
        {
            get
            {
                var rows = view.GridControl?.Table.ShownRows(view) ?? new List<GridRowInfo>();
                foreach (var row in rows)
                {
                    row.DataBounds = row.Bounds;
                    foreach (var column in view.VisibleColumns) row.Cells.Add(GetGridCellInfo(row.RowHandle, column, row));
                }
                return new GridRowInfoCollection(rows);
            }
        }
        GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column, GridRowInfo row) =>
            new GridCellInfo(rowHandle, column, view.GridControl?.Table.CellBounds(view, rowHandle, column) ?? Rectangle.Empty) { CellValue = view.GetRowCellValue(rowHandle, column), RowInfo = row };
        /// <summary>The cell, in its data row holding the row's other shown cells.</summary>
        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            var row = new GridDataRowInfo { RowHandle = rowHandle, Bounds = view.GridControl?.Table.RowBounds(view, rowHandle) ?? Rectangle.Empty };
            foreach (var shown in view.VisibleColumns) row.Cells.Add(GetGridCellInfo(rowHandle, shown, row));
            return row.Cells[column] ?? GetGridCellInfo(rowHandle, column, row);
        }
        public GridCellInfo GetGridCellInfo(GridHitInfo hit) => GetGridCellInfo(hit.RowHandle, hit.Column);
        public GridRowInfo GetGridRowInfo(int rowHandle) => RowsInfo.FirstOrDefault(r => r.RowHandle == rowHandle);
        public GridViewRects ViewRects => new GridViewRects(Bounds, view.GridControl?.Table.ColumnHeadersHeight ?? 0);
        public int ColumnRowHeight => view.GridControl?.Table.ColumnHeadersHeight ?? 0;
        public int MinRowHeight => view.GridControl?.Table.RowTemplate.Height ?? 20;
        public GridColumnsInfo ColumnsInfo => new GridColumnsInfo(view);
        /// <summary>
        /// The graphics, handle and level are ignored and MinRowHeight is returned, unlike
        /// DevExpress, which measures the row.
        /// </summary>
        public int CalcRowHeight(Graphics g, int rowHandle, int level) => MinRowHeight;
    }
    public class GridViewRects
    {
        public GridViewRects(Rectangle bounds, int headerHeight) { Bounds = bounds; ColumnPanel = new Rectangle(bounds.X, bounds.Y, bounds.Width, headerHeight); Rows = new Rectangle(bounds.X, bounds.Y + headerHeight, bounds.Width, bounds.Height - headerHeight); }
        public Rectangle Bounds { get; }
        public Rectangle ColumnPanel { get; }
        public Rectangle Rows { get; }
        public Rectangle Client => Bounds;
        public Rectangle IndicatorBounds => Rectangle.Empty;
    }
    public class GridColumnsInfo : List<GridColumnInfoArgs>
    {
        public GridColumnsInfo(GridView view) { foreach (var c in view.VisibleColumns) Add(new GridColumnInfoArgs { Column = c, Bounds = view.GridControl?.Table.ColumnBounds(view, c) ?? Rectangle.Empty }); }
        public GridColumnInfoArgs this[GridColumn column] => this.FirstOrDefault(i => i.Column == column);
    }
    public class GridColumnInfoArgs : DevExpress.Utils.Drawing.StyleObjectInfoArgs { public GridColumn Column { get; set; } public string Caption { get; set; } }
    public class GridRowInfoCollection : List<GridRowInfo> { public GridRowInfoCollection(IEnumerable<GridRowInfo> rows) : base(rows) { } }

    public class BaseViewInfo
    {
        public BaseViewInfo(DevExpress.XtraGrid.Views.Base.BaseView view) { View = view; }
        public DevExpress.XtraGrid.Views.Base.BaseView View { get; }
        public Rectangle Bounds => View.GridControl?.ClientRectangle ?? Rectangle.Empty;
        public Rectangle ClientBounds => Bounds;
        public bool IsReady => true;
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
}

namespace DevExpress.XtraGrid.Menu
{
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>The context menu a grid view shows for a column, row or panel.</summary>
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
        public DXMenuItem GetMenuItemById(object id) => Items.FirstOrDefault(i => Equals(i.Tag, id));
        public void RemoveMenuItem(object id) { var item = GetMenuItemById(id); if (item != null) Items.Remove(item); }
        public virtual void Init(object info) { }
        public void Show(Point location) { if (View.GridControl != null) ShowPopup(View.GridControl, location); }
    }
    public class GridViewColumnMenu : GridViewMenu
    {
        public GridViewColumnMenu(GridView view) : base(view) { }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; internal set; }
    }
    public enum GridStringId { MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnUnGroup, MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnFilterEditor, MenuColumnAutoFilterRowShow, MenuColumnAutoFilterRowHide, MenuColumnFindFilterShow, MenuColumnFindFilterHide, MenuGroupPanelShow, MenuGroupPanelHide, MenuColumnRemoveColumn, MenuColumnBestFitAllColumns, MenuColumnShowColumn, MenuColumnGroupBox, MenuColumnFilter, MenuColumnClearFilter, MenuGroupPanelFullExpand, MenuGroupPanelFullCollapse, MenuGroupPanelClearGrouping }
}

namespace DevExpress.XtraGrid.Drawing
{
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    /// <summary>Draws a group row: its background, its indent and its text.</summary>
    public class GridGroupRowPainter : ObjectPainter
    {
        public virtual void DrawGroupRowBackground(GridGroupRowInfo info)
        {
            if (info?.Cache == null) return;
            using (var brush = info.Appearance.GetBackBrush(info.Cache)) info.Cache.Graphics.FillRectangle(brush, info.Bounds);
        }
        public virtual void DrawGroupRowIndent(GridGroupRowInfo info, GraphicsCache cache, AppearanceObject appearance, Rectangle bounds)
        {
            if (cache == null || info == null || info.Level <= 0) return;
            var indent = new Rectangle(bounds.X, bounds.Y, Math.Min(bounds.Width, info.Level * 16), bounds.Height);
            using (var brush = appearance.GetBackBrush(cache)) cache.Graphics.FillRectangle(brush, indent);
        }
        public override void DrawObject(ObjectInfoArgs e)
        {
            if (!(e is GridGroupRowInfo info) || info.Cache == null) return;
            var textBounds = Rectangle.FromLTRB(Math.Max(info.Bounds.Left, info.ButtonBounds.Right) + 4, info.Bounds.Top, info.Bounds.Right, info.Bounds.Bottom);
            info.Appearance.DrawString(info.Cache, info.GroupText, textBounds);
        }
    }
}

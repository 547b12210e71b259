using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Base form of the list views: a toolbar (add, edit, delete ...), a grid of the rows with a
    /// notification column and a popup menu of the same commands. The buttons raise the list events
    /// of the events handler, which also learns when the focused row changes; the command states the
    /// presenter sends set the buttons and popup items alike. A derived view builds its columns in
    /// InitGridColumns and fills the grid through DataSource.
    /// </summary>
    public class ListView : Dratara.Presentation.WindowsForms.Core.View, IListView, IRowFocusListView
    {
        protected ListControlToolbar ListControlToolbar;
        protected SplitContainerControl splitContainerControl1;
        protected GridControl gridControl;
        protected GridView gridView;
        protected GridColumn notificationColumn;
        protected RepositoryItemImageComboBox repositoryItemNotificationColumn;
        protected ToolTipController toolTipController;
        protected ImageList imageList;
        protected BarManager barManager;
        protected PopupMenu popupMenu;
        protected BarButtonItem barAdd;
        protected BarButtonItem barEdit;
        protected BarButtonItem barDelete;
        protected BarButtonItem barDeleteAll;
        protected BarButtonItem barSelectAll;
        protected BarButtonItem barRefresh;
        protected BarButtonItem barReport;

        private BarItemVisibility _addButtonVisibility = BarItemVisibility.Always;
        private BarItemVisibility _editButtonVisibility = BarItemVisibility.Always;
        private BarItemVisibility _deleteButtonVisibility = BarItemVisibility.Always;
        private BarItemVisibility _deleteAllButtonVisibility = BarItemVisibility.Never;
        private BarItemVisibility _selectAllButtonVisibility = BarItemVisibility.Never;
        private bool _columnsInitialized;
        private int _focusedRowChanges;

        public ListView()
        {
            imageList = new ImageList();
            toolTipController = new ToolTipController();

            ListControlToolbar = new ListControlToolbar { Dock = DockStyle.Top };
            ListControlToolbar.btnAdd.ItemClick += (s, e) => OnAddCommand();
            ListControlToolbar.btnEdit.ItemClick += (s, e) => OnEditCommand();
            ListControlToolbar.btnDelete.ItemClick += (s, e) => OnDeleteCommand();
            ListControlToolbar.btnDeleteAll.ItemClick += (s, e) => OnDeleteAllCommand();
            ListControlToolbar.btnSelectAll.ItemClick += (s, e) => SelectAllRows();
            ListControlToolbar.btnReport.ItemClick += (s, e) => OnReportCommand();
            ListControlToolbar.btnRefresh.ItemClick += (s, e) => OnRefreshCommand();
            ListControlToolbar.btnHelp.ItemClick += (s, e) => OnHelpCommand();
            ListControlToolbar.btnSelectColumns.ItemClick += (s, e) => gridView.ShowCustomization();

            gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill, ToolTipController = toolTipController };
            gridView = new GridView(gridControl) { Name = "gridView" };
            gridControl.MainView = gridView;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsSelection.MultiSelect = true;
            repositoryItemNotificationColumn = RepositoryItemHelper.CreateItemImageComboBox(imageList);
            gridControl.RepositoryItems.Add(repositoryItemNotificationColumn);
            notificationColumn = new GridColumn
            {
                Name = "notificationColumn",
                FieldName = "State",
                Width = 24,
                ColumnEdit = repositoryItemNotificationColumn,
                VisibleIndex = 0
            };
            notificationColumn.OptionsColumn.ShowCaption = false;
            notificationColumn.OptionsColumn.AllowEdit = false;
            notificationColumn.OptionsColumn.FixedWidth = true;
            // the list the user enters takes the commands routed to the active screen
            gridControl.Enter += (s, e) => OnActivated();
            gridView.FocusedRowChanged += (s, e) => { _focusedRowChanges++; OnSelectedRowChanged(); };
            gridView.SelectionChanged += (s, e) => OnGridSelectionChanged();
            gridView.DoubleClick += GridViewDoubleClick;
            gridView.RowCellClick += (s, e) => OnGridViewRowCellClick(s, e);
            gridView.RowClick += (s, e) => GridViewRowClick(s, e);
            gridView.CustomDrawCell += (s, e) => OnGridViewCustomDrawCell(s, e);
            gridView.RowCellStyle += (s, e) => OnGridViewRowCellStyle(s, e);
            gridView.CustomUnboundColumnData += GridViewCustomUnboundColumnData;
            gridView.CustomColumnDisplayText += (s, e) => OnGridViewCustomColumnDisplayText(s, e);
            gridView.CustomDrawGroupRow += (s, e) => OnGridViewCustomDrawGroupRow(s, e);
            gridControl.MouseUp += GridControlMouseUp;
            toolTipController.GetActiveObjectInfo += (s, e) => OnToolTipControllerGetActiveObjectInfo(s, e);

            splitContainerControl1 = new SplitContainerControl
            {
                Name = "splitContainerControl1",
                Dock = DockStyle.Fill,
                PanelVisibility = SplitPanelVisibility.Panel1
            };
            splitContainerControl1.Panel1.Controls.Add(gridControl);

            barManager = new BarManager { Form = this };
            popupMenu = new PopupMenu(barManager) { Name = "popupMenu" };
            barAdd = AddBarItemToPopUpMenu("barAdd", "Add", 1);
            barEdit = AddBarItemToPopUpMenu("barEdit", "Edit", 2);
            barDelete = AddBarItemToPopUpMenu("barDelete", "Delete", 3);
            barDeleteAll = AddBarItemToPopUpMenu("barDeleteAll", "Delete all", 3);
            barSelectAll = AddBarItemToPopUpMenu("barSelectAll", "Select all", 3);
            barRefresh = AddBarItemToPopUpMenu("barRefresh", "Refresh", 100, null, true);
            barReport = AddBarItemToPopUpMenu("barReport", "Report", 101);
            barDeleteAll.Visibility = BarItemVisibility.Never;
            barSelectAll.Visibility = BarItemVisibility.Never;
            barReport.Visibility = BarItemVisibility.Never;
            // edit and delete are off until their command states turn them on (a view that takes those states itself keeps them off)
            SetItemsVisibility(BarItemVisibility.Never, ListControlToolbar.btnEdit, ListControlToolbar.btnDelete, barEdit, barDelete);
            barAdd.ItemClick += (s, e) => OnAddCommand();
            barEdit.ItemClick += (s, e) => OnEditCommand();
            barDelete.ItemClick += (s, e) => OnDeleteCommand();
            barDeleteAll.ItemClick += (s, e) => OnDeleteAllCommand();
            barSelectAll.ItemClick += (s, e) => SelectAllRows();
            barRefresh.ItemClick += (s, e) => OnRefreshCommand();
            barReport.ItemClick += (s, e) => OnReportCommand();

            Controls.Add(splitContainerControl1);
            Controls.Add(ListControlToolbar);
            Controls.SetChildIndex(splitContainerControl1, 0);
            LinkableColumnNames = new List<string>();
        }

        protected IListViewEvents ListEventsHandler
        {
            get { return EventsHandler as IListViewEvents; }
        }

        #region Grid

        /// <summary>The rows the grid shows.</summary>
        public object DataSource
        {
            get { return gridControl.DataSource; }
            set
            {
                EnsureColumns();
                var focusedRowChanges = _focusedRowChanges;
                gridControl.DataSource = value;
                // the focused row is told once: by the grid when its focus moved, else here
                if (focusedRowChanges == _focusedRowChanges)
                {
                    OnSelectedRowChanged();
                }
            }
        }

        /// <summary>The row object of the focused row, or null.</summary>
        public object FocusedRow
        {
            get { return gridView.GetFocusedRow(); }
        }

        public object GetRow(int rowHandle)
        {
            return gridView.GetRow(rowHandle);
        }

        public int[] GetSelectedRowsHandles()
        {
            return gridView.GetSelectedRows();
        }

        /// <summary>Focuses the row of the object with that identifier, where the grid shows it.</summary>
        public void SetFocusedRow(int objectId)
        {
            for (var handle = 0; handle < gridView.DataRowCount; handle++)
            {
                var row = gridView.GetRow(handle);
                var id = row?.GetType().GetProperty("ID")?.GetValue(row, null);
                if (id != null && Convert.ToInt32(id) == objectId)
                {
                    gridView.FocusedRowHandle = handle;
                    return;
                }
            }
        }

        /// <summary>Focuses and selects alone the row of the object with that identifier.</summary>
        protected void SetSelectedRow(int objectId)
        {
            SetFocusedRow(objectId);
            gridView.ClearSelection();
            gridView.SelectRow(gridView.FocusedRowHandle);
        }

        /// <summary>Gives the grid the input focus.</summary>
        public void FocusGrid()
        {
            gridControl.Focus();
        }

        public GridColumn GetColumnByFieldName(string fieldName)
        {
            return gridView.Columns.ColumnByFieldName(fieldName);
        }

        /// <summary>Hides the column of a field, where the grid has one.</summary>
        protected void HideGridColumn(string fieldName)
        {
            var column = GetColumnByFieldName(fieldName);
            if (column != null)
            {
                column.Visible = false;
            }
        }

        /// <summary>Shows the column of a field, where the grid has one.</summary>
        protected void ShowGridColumn(string fieldName)
        {
            var column = GetColumnByFieldName(fieldName);
            if (column != null)
            {
                column.Visible = true;
            }
        }

        /// <summary>Builds the grid's columns (the notification column stands first).</summary>
        protected virtual void InitGridColumns()
        {
        }

        protected void AddColumnToGrid(GridColumn column)
        {
            gridView.Columns.Add(column);
        }

        protected virtual void ClearGridColumns()
        {
            gridView.Columns.Clear();
        }

        /// <summary>Raised when a view has built its grid's columns itself.</summary>
        public event EventHandler InitGridColumnsCompleted;

        /// <summary>Tells that the view has built its columns (they are not built again when rows come).</summary>
        protected void InvokeOnInitGridColumnsCompleted()
        {
            _columnsInitialized = true;
            InitGridColumnsCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Whether more than one row can be selected at a time.</summary>
        protected void EnableMultiSelect(bool enable)
        {
            gridView.OptionsSelection.MultiSelect = enable;
        }

        /// <summary>Loads the images the view's grid shows; the standard list has none of its own.</summary>
        protected virtual void InitViewImages()
        {
        }

        /// <summary>Loads the images of the view's own toolbar items; the standard items carry none.</summary>
        protected virtual void LoadToolbarItemsImages()
        {
        }

        /// <summary>Builds the columns again (after their captions changed).</summary>
        public virtual void ReInitColumns()
        {
            gridView.BeginUpdate();
            ClearGridColumns();
            gridView.Columns.Add(notificationColumn);
            InitGridColumns();
            ApplyStyleFormatConditions();
            gridView.EndUpdate();
            _columnsInitialized = true;
        }

        private void EnsureColumns()
        {
            if (!_columnsInitialized)
            {
                ReInitColumns();
            }
        }

        /// <summary>Adds the view's conditional styles to the grid; called after the columns are built.</summary>
        protected virtual void ApplyStyleFormatConditions()
        {
        }

        protected void AddStyleFormatCondition(StyleFormatCondition condition)
        {
            gridView.FormatConditions.Add(condition);
        }

        protected void SetColumnPanelRowHeight(int rowHeight)
        {
            gridView.ColumnPanelRowHeight = rowHeight;
        }

        protected void SetRowAutoHeight(bool autoHeight)
        {
            gridView.OptionsView.RowAutoHeight = autoHeight;
        }

        protected void ShowHorizontalLines(bool show)
        {
            gridView.OptionsView.ShowHorizontalLines = show ? DefaultBoolean.True : DefaultBoolean.False;
        }

        protected void ShowFindPanel()
        {
            gridView.ShowFindPanel();
        }

        protected void HideAutoFilterRow()
        {
            gridView.OptionsView.ShowAutoFilterRow = false;
        }

        protected void SetColumnImageList(object images)
        {
            gridView.Images = images;
        }

        /// <summary>Rows whose notification field holds the value show the image, with the tooltip.</summary>
        protected void SetNotificationImageForValue(object value, string toolTip, SvgImage image)
        {
            var images = repositoryItemNotificationColumn.SmallImages as SvgImageCollection;
            if (images == null)
            {
                images = new SvgImageCollection();
                repositoryItemNotificationColumn.SmallImages = images;
            }
            images.Add(image);
            repositoryItemNotificationColumn.Items.Add(new ImageComboBoxItem(toolTip, value, images.Count - 1));
        }

        /// <summary>Sorts the rows by the columns of the fields, the first field first, each ascending.</summary>
        protected void OrderByColumns(params string[] fieldNames)
        {
            gridView.ClearSorting();
            foreach (var column in fieldNames.Select(name => gridView.Columns[name]).Where(column => column != null))
            {
                column.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
        }

        protected void HideNotificationColumn()
        {
            notificationColumn.Visible = false;
        }

        protected virtual void MoveLast()
        {
            gridView.MoveLast();
        }

        protected virtual void MoveFirst()
        {
            gridView.MoveFirst();
        }

        /// <summary>Focuses and selects the last row alone.</summary>
        protected void SelectLastRow()
        {
            MoveLast();
            gridView.ClearSelection();
            gridView.SelectRow(gridView.FocusedRowHandle);
        }

        public void SelectAllRows()
        {
            gridView.SelectAll();
        }

        #endregion

        #region Grid events

        protected virtual void OnGridViewRowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !(e.Column?.Tag is CLinkObject linkObject))
            {
                return;
            }
            var row = gridView.GetRow(e.RowHandle);
            var id = row == null ? null : GetPropertyValue(row, linkObject.PropertyId);
            if (id == null)
            {
                return;
            }
            SelectedLinkObjectCode = GetLinkObjectType(row, linkObject);
            SelectedLinkObjectId = Convert.ToInt32(id);
            SelectedLinkObjectName = Convert.ToString(GetPropertyValue(row, linkObject.PropertyName));
            OnExecuteLinkCommand();
        }

        /// <summary>A click on a row (a group row too); the base view does nothing with it.</summary>
        protected virtual void GridViewRowClick(object sender, RowClickEventArgs e)
        {
        }

        protected virtual void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        protected virtual void OnGridViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>Makes the grid read its rows again (after the bound list changed without telling it).</summary>
        protected void RefreshGridViewData()
        {
            gridView.RefreshData();
        }

        /// <summary>Whether the focus is in the grid's filter row (not on a data row).</summary>
        protected bool IsFilterRowFocused()
        {
            return gridView.FocusedRowHandle == GridControl.AutoFilterRowHandle;
        }

        /// <summary>Hides the list's toolbar.</summary>
        protected void HideToolbar()
        {
            ListControlToolbar.Visible = false;
        }

        /// <summary>The grid's unbound-column data handler (a view may unhook it from its grid).</summary>
        protected void GridViewCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            OnGridViewCustomUnboundColumnData(sender, e);
        }

        protected virtual void OnGridViewCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
        }

        protected virtual void OnGridViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        protected virtual void OnGridViewCustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
        }

        protected virtual void OnToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
        }

        protected virtual void OnGridSelectionChanged()
        {
        }

        private void GridViewDoubleClick(object sender, EventArgs e)
        {
            if (gridView.IsValidRowHandle(gridView.FocusedRowHandle))
            {
                OnMouseDoubleClick();
            }
        }

        /// <summary>A double click on a row edits it.</summary>
        public virtual void OnMouseDoubleClick()
        {
            if (barEdit.Enabled && barEdit.Visibility == BarItemVisibility.Always)
            {
                OnEditCommand();
            }
        }

        /// <summary>A right click shows the popup menu (focusing the row under the mouse first).</summary>
        private void GridControlMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            var hitInfo = gridView.CalcHitInfo(e.Location);
            barEdit.Visibility = EditButtonVisibility == BarItemVisibility.Always ? ListControlToolbar.btnEdit.Visibility : BarItemVisibility.Never;
            barDelete.Visibility = DeleteButtonVisibility == BarItemVisibility.Always ? ListControlToolbar.btnDelete.Visibility : BarItemVisibility.Never;
            if (hitInfo.InRow && gridView.IsValidRowHandle(hitInfo.RowHandle))
            {
                if (!gridView.IsRowSelected(hitInfo.RowHandle))
                {
                    gridView.ClearSelection();
                    gridView.FocusedRowHandle = hitInfo.RowHandle;
                    gridView.SelectRow(hitInfo.RowHandle);
                }
                OnNonEmptyRowSelected();
                SetPopupMenuItemsVisibility(BarItemVisibility.Always);
            }
            else
            {
                OnEmptyRowSelected();
                SetPopupMenuItemsVisibility(BarItemVisibility.Never);
            }
            HidePopupMenuItems();
            popupMenu.ShowPopup(gridControl.PointToScreen(e.Location));
        }

        /// <summary>The popup menu opens on no row: the row commands are not offered.</summary>
        protected virtual void OnEmptyRowSelected()
        {
            barEdit.Visibility = BarItemVisibility.Never;
            barDelete.Visibility = BarItemVisibility.Never;
        }

        /// <summary>The popup menu opens on a row.</summary>
        protected virtual void OnNonEmptyRowSelected()
        {
        }

        /// <summary>Shows (the menu opens on a row) or hides (on no row) the popup items a view adds for the selected rows.</summary>
        protected virtual void SetPopupMenuItemsVisibility(BarItemVisibility visibility)
        {
        }

        /// <summary>Hides the popup items that the view never offers; called before the menu opens.</summary>
        protected virtual void HidePopupMenuItems()
        {
        }

        #endregion

        #region Links

        /// <summary>The names of the columns whose cells link to another object.</summary>
        protected List<string> LinkableColumnNames { get; }

        public int SelectedLinkObjectId { get; protected set; }

        public short SelectedLinkObjectCode { get; protected set; }

        public string SelectedLinkObjectName { get; protected set; }

        public Type SelectedLinkObjectChildViewType { get; protected set; }

        /// <summary>The kind of the objects the list shows.</summary>
        public short ObjectCode { get; set; }

        public long SelectedObjectId { get; set; }

        public string SelecedObjectName { get; set; }

        public Type SelectedObjectChildViewType { get; set; }

        protected bool IsLinkableColumn(RowCellClickEventArgs e)
        {
            return e.Column != null && (e.Column.Tag is CLinkObject || LinkableColumnNames.Contains(e.Column.FieldName));
        }

        /// <summary>The value of a property (a dotted path) of a row, or null.</summary>
        public virtual object GetPropertyValue(object row, string propertyName)
        {
            object value = row;
            foreach (var name in (propertyName ?? string.Empty).Split('.'))
            {
                if (value == null)
                {
                    return null;
                }
                var property = value.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                value = property?.GetValue(value, null);
            }
            return value;
        }

        /// <summary>Whether a cell is drawn as a link (a cell of a linkable column by default).</summary>
        protected virtual bool LinkCellShouldBeDrawn(RowCellCustomDrawEventArgs e)
        {
            return e.Column != null && (e.Column.Tag is CLinkObject || LinkableColumnNames.Contains(e.Column.FieldName));
        }

        /// <summary>Whether the object a link names still exists (every object by default).</summary>
        public virtual bool IsObjectExists(int objectID, string propertyName)
        {
            return true;
        }

        /// <summary>The kind of the object a link of a row leads to (the link's kind by default).</summary>
        protected virtual short GetLinkObjectType(object row, CLinkObject linkObject)
        {
            return linkObject.ObjectCode;
        }

        /// <summary>A link was followed: the selected link values name its object.</summary>
        protected virtual void OnExecuteLinkCommand()
        {
        }

        #endregion

        #region Popup menu

        public BarButtonItem AddBarItemToPopUpMenu(string name, string caption, int groupIndex, Image image = null, bool beginGroup = false)
        {
            var item = new BarButtonItem(barManager, caption) { Name = name };
            item.ImageOptions.Image = image;
            AddPopupLink(item, groupIndex, beginGroup);
            return item;
        }

        /// <summary>A popup menu item after the others of the first group.</summary>
        public BarButtonItem AddBarItemToPopUpMenu(string name, string caption)
        {
            return AddBarItemToPopUpMenu(name, caption, 1);
        }

        /// <summary>An item at its group index with no image, beginning a group when asked (the callers that give no image).</summary>
        public BarButtonItem AddBarItemToPopUpMenu(string name, string caption, int groupIndex, bool beginGroup)
        {
            return AddBarItemToPopUpMenu(name, caption, groupIndex, null, beginGroup);
        }

        /// <summary>A popup menu item at its group index, under the parameter name some views give it.</summary>
        public BarButtonItem AddBarItemToPopUpMenu(string name, string caption, int index)
        {
            return AddBarItemToPopUpMenu(name, caption, index, null);
        }

        public BarButtonItem AddBarItemWithSvgImageToPopUpMenu(string name, string caption, int groupIndex, SvgImage svgImage, bool beginGroup = false)
        {
            var item = AddBarItemToPopUpMenu(name, caption, groupIndex, null, beginGroup);
            item.ImageOptions.SvgImage = svgImage;
            return item;
        }

        public BarSubItem AddBarSubItemToPopUpMenu(string name, string caption, int groupIndex, Image image = null, bool beginGroup = false)
        {
            var item = new BarSubItem(barManager, caption) { Name = name };
            item.ImageOptions.Image = image;
            AddPopupLink(item, groupIndex, beginGroup);
            return item;
        }

        private void AddPopupLink(BarItem item, int groupIndex, bool beginGroup)
        {
            BarManagerHelper.InsertLink(popupMenu.ItemLinks, item, groupIndex, beginGroup);
        }

        #endregion

        #region Toolbar visibility

        /// <summary>Whether the view offers adding at all; the command state shows or hides it within that.</summary>
        public BarItemVisibility AddButtonVisibility
        {
            get { return _addButtonVisibility; }
            set { _addButtonVisibility = value; SetItemsVisibility(value, ListControlToolbar.btnAdd, barAdd); }
        }

        public BarItemVisibility EditButtonVisibility
        {
            get { return _editButtonVisibility; }
            set { _editButtonVisibility = value; SetItemsVisibility(value, ListControlToolbar.btnEdit, barEdit); }
        }

        public BarItemVisibility DeleteButtonVisibility
        {
            get { return _deleteButtonVisibility; }
            set { _deleteButtonVisibility = value; SetItemsVisibility(value, ListControlToolbar.btnDelete, barDelete); }
        }

        public BarItemVisibility DeleteAllButtonVisibility
        {
            get { return _deleteAllButtonVisibility; }
            set { _deleteAllButtonVisibility = value; SetItemsVisibility(value, ListControlToolbar.btnDeleteAll, barDeleteAll); }
        }

        public BarItemVisibility SelectAllButtonVisibility
        {
            get { return _selectAllButtonVisibility; }
            set { _selectAllButtonVisibility = value; SetItemsVisibility(value, ListControlToolbar.btnSelectAll, barSelectAll); }
        }

        public virtual string ReportButtonCaption
        {
            get { return ListControlToolbar.ReportButtonCaption; }
            set { ListControlToolbar.ReportButtonCaption = value; barReport.Caption = value; }
        }

        public string AddButtonCaption
        {
            get { return ListControlToolbar.btnAdd.Caption; }
            set { ListControlToolbar.btnAdd.Caption = barAdd.Caption = value; }
        }

        public string EditButtonCaption
        {
            get { return ListControlToolbar.btnEdit.Caption; }
            set { ListControlToolbar.btnEdit.Caption = barEdit.Caption = value; }
        }

        public string DeleteButtonCaption
        {
            get { return ListControlToolbar.btnDelete.Caption; }
            set { ListControlToolbar.btnDelete.Caption = barDelete.Caption = value; }
        }

        public string SelectAllButtonCaption
        {
            get { return ListControlToolbar.btnSelectAll.Caption; }
            set { ListControlToolbar.btnSelectAll.Caption = barSelectAll.Caption = value; }
        }

        public bool SelectAllButtonEnabled
        {
            get { return ListControlToolbar.btnSelectAll.Enabled; }
            set { ListControlToolbar.btnSelectAll.Enabled = barSelectAll.Enabled = value; }
        }

        public string RefreshButtonCaption
        {
            get { return ListControlToolbar.btnRefresh.Caption; }
            set { ListControlToolbar.btnRefresh.Caption = barRefresh.Caption = value; }
        }

        public BarItemVisibility RefreshButtonVisibility
        {
            get { return ListControlToolbar.btnRefresh.Visibility; }
            set { SetItemsVisibility(value, ListControlToolbar.btnRefresh, barRefresh); }
        }

        public BarItemVisibility ReportButtonVisibility
        {
            get { return ListControlToolbar.btnReport.Visibility; }
            set { SetItemsVisibility(value, ListControlToolbar.btnReport, barReport); }
        }

        public string HelpButtonCaption
        {
            get { return ListControlToolbar.btnHelp.Caption; }
            set { ListControlToolbar.btnHelp.Caption = value; }
        }

        public BarItemVisibility HelpButtonVisibility
        {
            get { return ListControlToolbar.btnHelp.Visibility; }
            set { ListControlToolbar.btnHelp.Visibility = value; }
        }

        public string CustomizeColumnsText { get; set; }

        public string SearchText { get; set; }

        public string ToolTipSynchronizationSuccessText { get; set; }

        public string ToolTipSynchronizationErrorText { get; set; }

        public string ToolTipSynchronizationNotExecutedText { get; set; }

        public string ToolTipObjectDeletedText { get; set; }

        public string GridColumnNameCaption { get; set; }

        public string GridColumnDescriptionCaption { get; set; }

        private static void SetItemsVisibility(BarItemVisibility visibility, params BarItem[] items)
        {
            foreach (var item in items)
            {
                item.Visibility = visibility;
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Shows the add, edit and delete commands' states (within what the view offers) on their
        /// buttons and popup items.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.Add:
                    ApplyState(commandState, AddButtonVisibility, ListControlToolbar.btnAdd, barAdd);
                    break;
                case CommandCodes.Edit:
                    ApplyState(commandState, EditButtonVisibility, ListControlToolbar.btnEdit, barEdit);
                    break;
                case CommandCodes.Delete:
                    ApplyState(commandState, DeleteButtonVisibility, ListControlToolbar.btnDelete, barDelete);
                    ApplyState(commandState, DeleteAllButtonVisibility, ListControlToolbar.btnDeleteAll, barDeleteAll);
                    break;
            }
        }

        private void ApplyState(CommandState commandState, BarItemVisibility offered, BarButtonItem toolbarItem, BarButtonItem popupItem)
        {
            if (offered != BarItemVisibility.Always)
            {
                return;
            }
            foreach (var item in new[] { toolbarItem, popupItem })
            {
                item.Enabled = IsEnabled(commandState);
                item.Visibility = IsVisible(commandState);
                item.Tag = commandState != CommandState.Disabled;
            }
        }

        public virtual void OnAddCommand()
        {
            ListEventsHandler?.OnAddCommand();
        }

        public virtual void OnEditCommand()
        {
            ListEventsHandler?.OnEditCommand();
        }

        public virtual void OnDeleteCommand()
        {
            ListEventsHandler?.OnDeleteCommand();
        }

        /// <summary>Deletes every row: all are selected, then deleted as the selection.</summary>
        public virtual void OnDeleteAllCommand()
        {
            SelectAllRows();
            OnDeleteCommand();
        }

        public virtual void OnRefreshCommand()
        {
            ListEventsHandler?.OnRefreshCommand();
        }

        /// <summary>Selects every row, as the toolbar's select-all button does.</summary>
        public virtual void OnSelectAllCommand()
        {
            SelectAllRows();
        }

        /// <summary>Shows or hides the toolbar's column chooser button.</summary>
        protected void SelectColumnsBarButtonVisibility(BarItemVisibility visibility)
        {
            ListControlToolbar.btnSelectColumns.Visibility = visibility;
        }

        /// <summary>Whether the view leaves the grid's keys alone (the plain list binds none).</summary>
        public bool IgnoreKeyDownEvt { get; set; }

        /// <summary>The report button was pressed: the print preview of the grid as it shows its rows, under the document's caption.</summary>
        public virtual void OnReportCommand()
        {
            gridControl.ShowPrintPreview();
        }

        public virtual void OnSelectedRowChanged()
        {
            ListEventsHandler?.OnSelectedRowChanged();
        }

        #endregion

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            EnsureColumns();
            OnViewLoaded();
        }

        /// <summary>The view was loaded and its columns built: a derived view hooks up its own items.</summary>
        protected virtual void OnViewLoaded()
        {
        }

        /// <summary>The row identifier GetSelectedRowId gives when no row is focused.</summary>
        protected const object NULL_ROW_ID = null;

        #region IListView

        /// <summary>The identifier of the focused row; a derived view knows its rows.</summary>
        public virtual object GetSelectedRowId()
        {
            ThrowImplementationRequiredInView();
            return null;
        }

        public virtual void UpdateSelectedRow(object data)
        {
            ThrowImplementationRequiredInView();
        }

        public virtual void AddRowAndSelectIt(object data)
        {
            ThrowImplementationRequiredInView();
        }

        public virtual void RemoveSelectedRow()
        {
            ThrowImplementationRequiredInView();
        }

        public virtual void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            ThrowImplementationRequiredInView();
        }

        public virtual int SelectedRowsCount()
        {
            return gridView.SelectedRowsCount;
        }

        #endregion
    }
}

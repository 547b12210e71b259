/*
 * Builds the assigned-list tab in code: a toolbar docked above a read-only, multi-select grid
 * whose first column shows each row's State image, plus a right-click popup menu that mirrors the
 * toolbar's assignment commands. Toolbar buttons and popup items are kept as pairs: each property
 * setter writes both, while the getter reads only the toolbar button. Assign, remove assignment,
 * focus changes and refresh go to the IAssignedListViewEvents handler, report opens the grid's
 * print preview, and select all acts on the grid directly. Columns are built once, on the first
 * DataSource set or on load. Derived views add their columns through InitGridColumns and implement
 * the row operations.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Base form of the lists of objects assigned to another (a tab of a master-details view): a
    /// toolbar and popup menu with assign and remove-assignment, and a grid of the assigned rows.
    /// The commands and the focused row's changes go to the events handler.
    /// </summary>
    public class AssignedListView : Dratara.Presentation.WindowsForms.Core.View, IAssignedListView
    {
        /// <summary>
        /// These fields are protected so that derived views reach the toolbar, grid, images and
        /// menu items directly.
        /// </summary>
        protected AssignedListControlToolbar AssignedListControlToolbar;
        protected GridControl gridControl;
        protected GridView gridView;
        protected GridColumn notificationColumn;
        protected RepositoryItemImageComboBox repositoryItemNotificationColumn;
        protected ToolTipController toolTipController;
        protected ImageList imageList;
        protected SvgImageCollection svgImages;
        protected BarManager barManager;
        protected PopupMenu popupMenu;
        protected BarButtonItem barAdd;
        protected BarButtonItem barAssign;
        protected BarButtonItem barRemoveAssign;
        protected BarButtonItem barSelectAllAssign;
        protected BarButtonItem barRemoveAllAssign;

        /// <summary>
        /// Set by ReInitColumns; it keeps DataSource and OnViewLoad from building the columns
        /// twice.
        /// </summary>
        private bool _columnsInitialized;

        public AssignedListView()
        {
            imageList = new ImageList();
            svgImages = new SvgImageCollection();
            toolTipController = new ToolTipController();
            AssignedListControlToolbar = new AssignedListControlToolbar { Dock = DockStyle.Top };
            AssignedListControlToolbar.btnAssign.ItemClick += (s, e) => OnAssignCommand();
            AssignedListControlToolbar.btnRemoveAssign.ItemClick += (s, e) => OnRemoveAssignCommand();
            // Select all acts on the grid itself; the handler is not told.
            AssignedListControlToolbar.btnSelectAllAssign.ItemClick += (s, e) => gridView.SelectAll();
            AssignedListControlToolbar.btnReport.ItemClick += (s, e) => OnReportCommand();
            AssignedListControlToolbar.btnRefresh.ItemClick += (s, e) => OnRefreshCommand();
            AssignedListControlToolbar.btnHelp.ItemClick += (s, e) => OnHelpCommand();

            gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill, ToolTipController = toolTipController };
            gridView = new GridView(gridControl) { Name = "gridView" };
            gridControl.MainView = gridView;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsSelection.MultiSelect = true;
            repositoryItemNotificationColumn = RepositoryItemHelper.CreateItemImageComboBox(imageList);
            gridControl.RepositoryItems.Add(repositoryItemNotificationColumn);
            notificationColumn = new GridColumn { Name = "notificationColumn", FieldName = "State", Width = 24, ColumnEdit = repositoryItemNotificationColumn, VisibleIndex = 0 };
            notificationColumn.OptionsColumn.ShowCaption = false;
            // Every change of the focused row goes to the handler through OnSelectedRowChanged.
            gridView.FocusedRowChanged += (s, e) => OnSelectedRowChanged();
            gridView.DoubleClick += (s, e) =>
            {
                // The focused handle is invalid when the grid has no rows, so a double click on an
                // empty grid is ignored.
                if (gridView.IsValidRowHandle(gridView.FocusedRowHandle))
                {
                    OnGridControlMouseDoubleClick();
                }
            };
            // The right mouse button opens the popup menu; see GridControlMouseUp.
            gridControl.MouseUp += GridControlMouseUp;
            gridView.CustomDrawCell += (s, e) => OnCustomDrawCell(e);
            // Tracks the row under the pointer on every move. Over headers or empty space, the hit
            // test gives an invalid row handle, so drawing and tool-tip overrides can compare
            // against it.
            gridControl.MouseMove += (s, e) => HoverRowHandle = gridView.CalcHitInfo(e.Location).RowHandle;
            toolTipController.GetActiveObjectInfo += (s, e) => ToolTipControllerGetActiveObjectInfo(s, e);

            // The bar manager bound to this form owns the popup menu and its items.
            barManager = new BarManager { Form = this };
            popupMenu = new PopupMenu(barManager) { Name = "popupMenu" };
            barAdd = AddItemToPopUpMenu("barAdd", "Add", 0);
            barAdd.Visibility = BarItemVisibility.Never;
            barAssign = AddItemToPopUpMenu("barAssign", "Assign", 1);
            barRemoveAssign = AddItemToPopUpMenu("barRemoveAssign", "Remove assignment", 2);
            barSelectAllAssign = AddItemToPopUpMenu("barSelectAllAssign", "Select all", 3);
            barSelectAllAssign.Visibility = BarItemVisibility.Never;
            // Remove all shares group index 3 with Select all; both start hidden.
            barRemoveAllAssign = AddItemToPopUpMenu("barRemoveAllAssign", "Remove all", 3);
            barRemoveAllAssign.Visibility = BarItemVisibility.Never;
            barAssign.ItemClick += (s, e) => OnAssignCommand();
            barRemoveAssign.ItemClick += (s, e) => OnRemoveAssignCommand();
            barSelectAllAssign.ItemClick += (s, e) => gridView.SelectAll();
            // Remove all is remove assignment applied to a full selection: every row is selected
            // first, so the command covers them all.
            barRemoveAllAssign.ItemClick += (s, e) =>
            {
                gridView.SelectAll();
                OnRemoveAssignCommand();
            };
            // The popup's Add clicks the toolbar's Add, so both run whatever handler a derived
            // view attaches to btnAdd; none is attached here.
            barAdd.ItemClick += (s, e) => AssignedListControlToolbar.btnAdd.PerformClick();

            // The grid is added before the toolbar so that the top-docked toolbar is laid out
            // first and the grid fills the space below it.
            Controls.Add(gridControl);
            Controls.Add(AssignedListControlToolbar);
        }

        /// <summary>
        /// Null when the handler is of another type; every command then does nothing.
        /// </summary>
        protected IAssignedListViewEvents AssignedListEventsHandler
        {
            get { return EventsHandler as IAssignedListViewEvents; }
        }

        public string GridColumnNameCaption { get; set; }

        public string GridColumnDescriptionCaption { get; set; }

        public string ToolTipObjectDeletedText { get; set; }

        #region Buttons

        /// <summary>
        /// Each setter in this region writes the toolbar button and its popup twin in one chained
        /// assignment; the getter reads only the toolbar button.
        /// </summary>
        public BarItemVisibility AddButtonVisibility
        {
            get { return AssignedListControlToolbar.btnAdd.Visibility; }
            set { AssignedListControlToolbar.btnAdd.Visibility = barAdd.Visibility = value; }
        }

        public bool AddButtonEnabled
        {
            get { return AssignedListControlToolbar.btnAdd.Enabled; }
            set { AssignedListControlToolbar.btnAdd.Enabled = barAdd.Enabled = value; }
        }

        public BarItemVisibility AssignButtonVisibility
        {
            get { return AssignedListControlToolbar.btnAssign.Visibility; }
            set { AssignedListControlToolbar.btnAssign.Visibility = barAssign.Visibility = value; }
        }

        public bool AssignButtonEnabled
        {
            get { return AssignedListControlToolbar.btnAssign.Enabled; }
            set { AssignedListControlToolbar.btnAssign.Enabled = barAssign.Enabled = value; }
        }

        public BarItemVisibility RemoveAssignButtonVisibility
        {
            get { return AssignedListControlToolbar.btnRemoveAssign.Visibility; }
            set { AssignedListControlToolbar.btnRemoveAssign.Visibility = barRemoveAssign.Visibility = value; }
        }

        public bool RemoveAssignButtonEnabled
        {
            get { return AssignedListControlToolbar.btnRemoveAssign.Enabled; }
            set { AssignedListControlToolbar.btnRemoveAssign.Enabled = barRemoveAssign.Enabled = value; }
        }

        public BarItemVisibility SelectAllAssignButtonVisibility
        {
            get { return AssignedListControlToolbar.btnSelectAllAssign.Visibility; }
            set { AssignedListControlToolbar.btnSelectAllAssign.Visibility = barSelectAllAssign.Visibility = value; }
        }

        public string AssignButtonCaption
        {
            get { return AssignedListControlToolbar.btnAssign.Caption; }
            set { AssignedListControlToolbar.btnAssign.Caption = barAssign.Caption = value; }
        }

        public Image AssignButtonGlyph
        {
            get { return AssignedListControlToolbar.btnAssign.Glyph; }
            set { AssignedListControlToolbar.btnAssign.Glyph = barAssign.Glyph = value; }
        }

        public string RemoveAssignButtonCaption
        {
            get { return AssignedListControlToolbar.btnRemoveAssign.Caption; }
            set { AssignedListControlToolbar.btnRemoveAssign.Caption = barRemoveAssign.Caption = value; }
        }

        public Image RemoveAssignButtonGlyph
        {
            get { return AssignedListControlToolbar.btnRemoveAssign.Glyph; }
            set { AssignedListControlToolbar.btnRemoveAssign.Glyph = barRemoveAssign.Glyph = value; }
        }

        /// <summary>
        /// Remove all exists only in the popup menu, so these properties read and write the popup
        /// item alone.
        /// </summary>
        public BarItemVisibility RemoveAllAssignButtonVisibility
        {
            get { return barRemoveAllAssign.Visibility; }
            set { barRemoveAllAssign.Visibility = value; }
        }

        public bool RemoveAllAssignButtonEnabled
        {
            get { return barRemoveAllAssign.Enabled; }
            set { barRemoveAllAssign.Enabled = value; }
        }

        public string AddButtonCaption
        {
            get { return AssignedListControlToolbar.btnAdd.Caption; }
            set { AssignedListControlToolbar.btnAdd.Caption = barAdd.Caption = value; }
        }

        public string SelectAllAssignButtonCaption
        {
            get { return AssignedListControlToolbar.btnSelectAllAssign.Caption; }
            set { AssignedListControlToolbar.btnSelectAllAssign.Caption = barSelectAllAssign.Caption = value; }
        }

        public bool SelectAllAssignButtonEnabled
        {
            get { return AssignedListControlToolbar.btnSelectAllAssign.Enabled; }
            set { AssignedListControlToolbar.btnSelectAllAssign.Enabled = barSelectAllAssign.Enabled = value; }
        }

        /// <summary>
        /// Refresh, report and help exist only on the toolbar, so these properties touch only the
        /// toolbar button.
        /// </summary>
        public string RefreshButtonCaption
        {
            get { return AssignedListControlToolbar.btnRefresh.Caption; }
            set { AssignedListControlToolbar.btnRefresh.Caption = value; }
        }

        public Image RefreshButtonGlyph
        {
            get { return AssignedListControlToolbar.btnRefresh.Glyph; }
            set { AssignedListControlToolbar.btnRefresh.Glyph = value; }
        }

        public bool RefreshButtonEnabled
        {
            get { return AssignedListControlToolbar.btnRefresh.Enabled; }
            set { AssignedListControlToolbar.btnRefresh.Enabled = value; }
        }

        public BarItemVisibility RefreshButtonVisibility
        {
            get { return AssignedListControlToolbar.btnRefresh.Visibility; }
            set { AssignedListControlToolbar.btnRefresh.Visibility = value; }
        }

        public string ReportButtonCaption
        {
            get { return AssignedListControlToolbar.btnReport.Caption; }
            set { AssignedListControlToolbar.btnReport.Caption = value; }
        }

        public Image ReportButtonGlyph
        {
            get { return AssignedListControlToolbar.btnReport.Glyph; }
            set { AssignedListControlToolbar.btnReport.Glyph = value; }
        }

        public bool ReportButtonEnabled
        {
            get { return AssignedListControlToolbar.btnReport.Enabled; }
            set { AssignedListControlToolbar.btnReport.Enabled = value; }
        }

        public BarItemVisibility ReportButtonVisibility
        {
            get { return AssignedListControlToolbar.btnReport.Visibility; }
            set { AssignedListControlToolbar.btnReport.Visibility = value; }
        }

        public string HelpButtonCaption
        {
            get { return AssignedListControlToolbar.btnHelp.Caption; }
            set { AssignedListControlToolbar.btnHelp.Caption = value; }
        }

        public Image HelpButtonGlyph
        {
            get { return AssignedListControlToolbar.btnHelp.Glyph; }
            set { AssignedListControlToolbar.btnHelp.Glyph = value; }
        }

        public bool HelpButtonEnabled
        {
            get { return AssignedListControlToolbar.btnHelp.Enabled; }
            set { AssignedListControlToolbar.btnHelp.Enabled = value; }
        }

        public BarItemVisibility HelpButtonVisibility
        {
            get { return AssignedListControlToolbar.btnHelp.Visibility; }
            set { AssignedListControlToolbar.btnHelp.Visibility = value; }
        }

        public string CustomizeColumnsText { get; set; }

        public string ToolTipSynchronizationSuccessText { get; set; }

        public string ToolTipSynchronizationErrorText { get; set; }

        public string ToolTipSynchronizationNotExecutedText { get; set; }

        /// <summary>The kind of the objects the list shows.</summary>
        public short ObjectCode { get; set; }

        public long SelectedObjectId { get; set; }

        public string SelecedObjectName { get; set; }

        /// <summary>
        /// Creates the item on this view's bar manager and places its link in the popup through
        /// BarManagerHelper.InsertLink, by group index and begin-group flag; derived views add
        /// their own commands this way.
        /// </summary>
        public BarButtonItem AddItemToPopUpMenu(string name, string caption, int groupIndex, Image image = null, bool beginGroup = false)
        {
            var item = new BarButtonItem(barManager, caption) { Name = name };
            item.ImageOptions.Image = image;
            BarManagerHelper.InsertLink(popupMenu.ItemLinks, item, groupIndex, beginGroup);
            return item;
        }

        /// <summary>An item after the others of the first group (its caption beside its image).</summary>
        public BarButtonItem AddItemToPopUpMenu(string name, string caption, BarItemLinkCaptionAlignment captionAlignment)
        {
            return AddItemToPopUpMenu(name, caption, 1);
        }

        public BarButtonItem AddItemToPopUpMenuWithSvgImage(string name, string caption, int groupIndex, SvgImage svgImage, bool beginGroup = false)
        {
            // The item is built without a raster image, and then its SVG image is set.
            var item = AddItemToPopUpMenu(name, caption, groupIndex, null, beginGroup);
            item.ImageOptions.SvgImage = svgImage;
            return item;
        }

        #endregion

        #region Grid

        public object DataSource
        {
            get { return gridControl.DataSource; }
            set
            {
                if (!_columnsInitialized)
                {
                    // Columns are built before binding, so the bound data meets the view's own
                    // column set, notification column included.
                    ReInitColumns();
                }
                gridControl.DataSource = value;
                // The handler is told directly after binding so that it can update for the new
                // list.
                OnSelectedRowChanged();
            }
        }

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

        /// <summary>
        /// Derived views override this to add their columns with AddColumnToGrid. It runs after the
        /// notification column is added, so their columns follow it.
        /// </summary>
        protected virtual void InitGridColumns()
        {
        }

        protected void AddColumnToGrid(GridColumn column)
        {
            gridView.Columns.Add(column);
        }

        protected void ClearGridColumns()
        {
            gridView.Columns.Clear();
        }

        /// <summary>
        /// Public and virtual, so it can be called again to rebuild. The notification column always
        /// comes first, and the view is updated once, at EndUpdate.
        /// </summary>
        public virtual void ReInitColumns()
        {
            gridView.BeginUpdate();
            ClearGridColumns();
            gridView.Columns.Add(notificationColumn);
            InitGridColumns();
            gridView.EndUpdate();
            _columnsInitialized = true;
        }

        /// <summary>
        /// Focuses the grid's last row; derived views may override this.
        /// </summary>
        protected virtual void MoveLast()
        {
            gridView.MoveLast();
        }

        /// <summary>The row under the mouse.</summary>
        protected int HoverRowHandle { get; private set; } = GridControl.InvalidRowHandle;

        protected virtual void OnCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>Loads the images the view's columns show; called when the view is loaded.</summary>
        protected virtual void LoadImages()
        {
        }

        protected virtual void ToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
        }

        /// <summary>A double click on a row; the base view does nothing with it.</summary>
        protected virtual void OnGridControlMouseDoubleClick()
        {
        }

        private void GridControlMouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            var hitInfo = gridView.CalcHitInfo(e.Location);
            // The popup's remove-assignment item is reset from the toolbar button on each right
            // click, which undoes the hiding left by an earlier click on empty space.
            barRemoveAssign.Visibility = AssignedListControlToolbar.btnRemoveAssign.Visibility;
            if (hitInfo.InRow && gridView.IsValidRowHandle(hitInfo.RowHandle))
            {
                // A right click on a row that is not selected replaces the selection with that row
                // and focuses it; on a row already selected, the selection stays. With rows 2, 3
                // and 5 selected, a click on 3 keeps all three for the menu, while a click on 4
                // leaves only row 4 selected.
                if (!gridView.IsRowSelected(hitInfo.RowHandle))
                {
                    gridView.ClearSelection();
                    gridView.FocusedRowHandle = hitInfo.RowHandle;
                    gridView.SelectRow(hitInfo.RowHandle);
                }
            }
            else
            {
                // A click on no valid row, such as a header or empty space, goes to
                // OnEmptyRowSelected.
                OnEmptyRowSelected();
            }
            // The menu opens at the click point, converted to screen coordinates.
            popupMenu.ShowPopup(gridControl.PointToScreen(e.Location));
        }

        /// <summary>The popup menu opens on no row: removing an assignment is not offered.</summary>
        protected virtual void OnEmptyRowSelected()
        {
            // Derived views may override this to hide further items that need a row.
            barRemoveAssign.Visibility = BarItemVisibility.Never;
        }

        #endregion

        protected override void OnViewLoad()
        {
            // Images are loaded first; then the columns are built if no data source has built them
            // yet.
            base.OnViewLoad();
            LoadImages();
            if (!_columnsInitialized)
            {
                ReInitColumns();
            }
        }

        #region Commands

        public virtual void OnAssignCommand()
        {
            // Commands are passed to the handler and do nothing when there is none.
            AssignedListEventsHandler?.OnAssignCommand();
        }

        public virtual void OnRemoveAssignCommand()
        {
            AssignedListEventsHandler?.OnRemoveAssignCommand();
        }

        public virtual void OnSelectedRowChanged()
        {
            AssignedListEventsHandler?.OnSelectedRowChanged();
        }

        public virtual void OnRefreshCommand()
        {
            // Refresh reruns the handler's load step, OnLoaded.
            AssignedListEventsHandler?.OnLoaded();
        }

        /// <summary>The report button was pressed: the print preview of the grid as it shows its rows, under the document's caption.</summary>
        public virtual void OnReportCommand()
        {
            // The print preview shows the grid's rows as they are currently displayed.
            gridControl.ShowPrintPreview();
        }

        #endregion

        #region IAssignedListView

        public virtual object GetSelectedRowId()
        {
            // The base view leaves this to the derived view: it calls
            // ThrowImplementationRequiredInView, and the null return only completes the method.
            ThrowImplementationRequiredInView();
            return null;
        }

        public virtual int[] GetSelectedRowsIds()
        {
            ThrowImplementationRequiredInView();
            return null;
        }

        public virtual void UpdateSelectedRow(object data)
        {
            ThrowImplementationRequiredInView();
        }

        public virtual void AddRowsAndSelectIt(object data)
        {
            ThrowImplementationRequiredInView();
        }

        public virtual void RemoveSelectedRow()
        {
            ThrowImplementationRequiredInView();
        }

        public virtual void RemoveAllRows()
        {
            ThrowImplementationRequiredInView();
        }

        public virtual void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            ThrowImplementationRequiredInView();
        }

        #endregion
    }
}

/*
 * Builds the assign dialog's form in code: a read-only, multi-select grid whose first column shows
 * each row's State image, a strip of selection buttons, and OK and Cancel. Columns are built once,
 * on the first DataSource set or on load, whichever comes first. ReInitColumns puts the
 * notification column back and then lets the derived dialog add its own columns through
 * InitGridColumns. Every selection change re-evaluates OK. OK and Cancel go to the DialogView
 * commands, while a double click and the select-all buttons go through the IAssignViewEvents
 * handler. Reading the ids of selected rows and updating rows is left to each derived dialog.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Base form of the assign dialogs: a grid of the objects that may be assigned, where the user
    /// selects rows, and OK (assign the selected rows) and Cancel; select-all and deselect-all go to
    /// the events handler, a double click assigns the row. OK is enabled while rows are selected.
    /// </summary>
    public class AssignView : DialogView, IAssignView
    {
        /// <summary>
        /// These fields are protected so that derived dialogs reach the grid, its columns and the
        /// buttons directly.
        /// </summary>
        protected LayoutControl layoutControl1;
        protected LayoutControlGroup layoutControlGroup1;
        protected GridControl gridControl;
        protected GridView gridView;
        protected GridColumn notificationColumn;
        protected RepositoryItemImageComboBox repositoryNotificationColumn;
        protected ToolTipController toolTipController;
        protected ImageList imageList;
        protected SimpleButton btnOK;
        protected SimpleButton btnCancel;
        protected SimpleButton btnSelectAll;
        protected SimpleButton btnDeselectAll;
        protected SimpleButton btnSelectFocused;
        protected SimpleButton btnUnselectFocused;

        /// <summary>
        /// The visibility of these four buttons is set on their layout items, so the whole layout
        /// cell is shown or hidden together with the button.
        /// </summary>
        private readonly LayoutControlItem _itemSelectAll;
        private readonly LayoutControlItem _itemDeselectAll;
        private readonly LayoutControlItem _itemSelectFocused;
        private readonly LayoutControlItem _itemUnselectFocused;
        /// <summary>
        /// Set by ReInitColumns; it keeps DataSource and OnViewLoad from building the columns a
        /// second time.
        /// </summary>
        private bool _columnsInitialized;

        public AssignView()
        {
            imageList = new ImageList();
            toolTipController = new ToolTipController();
            gridControl = new GridControl { Name = "gridControl", ToolTipController = toolTipController };
            gridView = new GridView(gridControl) { Name = "gridView" };
            gridControl.MainView = gridView;
            // The grid is read-only: rows are chosen by selecting them, not by editing them.
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsSelection.MultiSelect = true;
            // The State column shows an image from imageList for each state value; the list starts
            // empty here.
            repositoryNotificationColumn = RepositoryItemHelper.CreateItemImageComboBox(imageList);
            gridControl.RepositoryItems.Add(repositoryNotificationColumn);
            notificationColumn = new GridColumn { Name = "notificationColumn", FieldName = "State", Width = 24, ColumnEdit = repositoryNotificationColumn, VisibleIndex = 0 };
            notificationColumn.OptionsColumn.ShowCaption = false;
            // Every change of selection, whether by mouse, keyboard or the buttons, re-evaluates
            // OK.
            gridView.SelectionChanged += (s, e) => SetOkButtonEnablement();
            toolTipController.GetActiveObjectInfo += (s, e) => OnToolTipControllerGetActiveObjectInfo(s, e);
            gridView.DoubleClick += (s, e) =>
            {
                // The focused handle is invalid when the grid has no rows, so a double click on an
                // empty grid assigns nothing.
                if (gridView.IsValidRowHandle(gridView.FocusedRowHandle))
                {
                    OnAssignCommand();
                }
            };

            // OK starts disabled; SetOkButtonEnablement turns it on once a row is selected.
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Enabled = false };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel" };
            btnSelectAll = new SimpleButton { Name = "btnSelectAll", Text = "Select all" };
            btnDeselectAll = new SimpleButton { Name = "btnDeselectAll", Text = "Deselect all" };
            // Select and Deselect act only on the focused row, adding it to or removing it from
            // the current selection without touching other rows.
            btnSelectFocused = new SimpleButton { Name = "btnSelectFocused", Text = "Select" };
            btnUnselectFocused = new SimpleButton { Name = "btnUnselectFocused", Text = "Deselect" };
            btnOK.Click += (s, e) => OnOkCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();
            // The view does not change the selection itself here; the handler decides, and it can
            // call back SelectAllRows or DeselectAllRows.
            btnSelectAll.Click += (s, e) => (EventsHandler as IAssignViewEvents)?.OnSelectAllCommand();
            btnDeselectAll.Click += (s, e) => (EventsHandler as IAssignViewEvents)?.OnDeselectAllCommand();
            btnSelectFocused.Click += (s, e) => gridView.SelectRow(gridView.FocusedRowHandle);
            btnUnselectFocused.Click += (s, e) => gridView.UnselectRow(gridView.FocusedRowHandle);

            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            layoutControlGroup1 = layoutControl1.Root;
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.GroupBordersVisible = false;
            // Cells of the 600 by 300 root: the grid fills the top 272 pixels, and a strip 28 high
            // at y 272 holds Select all (0–90), Deselect all (90–180), Select (180–270), Deselect
            // (270–360), a 60-wide gap (360–420), OK (420–510) and Cancel (510–600).
            layoutControlGroup1.Size = new Size(600, 300);
            layoutControl1.Controls.AddRange(new Control[] { gridControl, btnSelectAll, btnDeselectAll, btnSelectFocused, btnUnselectFocused, btnOK, btnCancel });
            layoutControlGroup1.Items.Add(new LayoutControlItem { Name = "layoutControlItemGrid", Control = gridControl, TextVisible = false, Location = new Point(0, 0), Size = new Size(600, 272) });
            _itemSelectAll = ButtonItem(btnSelectAll, 0);
            _itemDeselectAll = ButtonItem(btnDeselectAll, 90);
            _itemSelectFocused = ButtonItem(btnSelectFocused, 180);
            _itemUnselectFocused = ButtonItem(btnUnselectFocused, 270);
            // Hidden by default; ButtonSelectFocusedAllVisible and ButtonDeselectFocusedVisible
            // show them.
            _itemSelectFocused.Visibility = LayoutVisibility.Never;
            _itemUnselectFocused.Visibility = LayoutVisibility.Never;
            layoutControlGroup1.Items.Add(new EmptySpaceItem { Name = "emptySpaceItemButtons", Location = new Point(360, 272), Size = new Size(60, 28) });
            ButtonItem(btnOK, 420);
            ButtonItem(btnCancel, 510);
            Controls.Add(layoutControl1);
            Size = new Size(600, 320);
        }

        /// <summary>
        /// Places a button in a 90 by 28 cell of the bottom strip at x and returns the layout item,
        /// so its visibility can be changed later.
        /// </summary>
        private LayoutControlItem ButtonItem(SimpleButton button, int x)
        {
            var item = new LayoutControlItem { Name = "layoutControlItem" + button.Name, Control = button, TextVisible = false, Location = new Point(x, 272), Size = new Size(90, 28) };
            layoutControlGroup1.Items.Add(item);
            return item;
        }

        public bool ButtonOKVisible
        {
            get { return btnOK.Visible; }
            set { btnOK.Visible = value; }
        }

        public bool ButtonCancelVisible
        {
            get { return btnCancel.Visible; }
            set { btnCancel.Visible = value; }
        }

        public string ButtonSelectFocusedText
        {
            get { return btnSelectFocused.Text; }
            set { btnSelectFocused.Text = value; }
        }

        public string ButtonDeselectFocusedText
        {
            get { return btnUnselectFocused.Text; }
            set { btnUnselectFocused.Text = value; }
        }

        /// <summary>The warning shown when the operator assigns with no row selected.</summary>
        public string NoSlectedRowToAssignWarningMessage { get; set; }

        public string GridColumnNameCaption { get; set; }

        public string GridColumnDescriptionCaption { get; set; }

        /// <summary>
        /// Only LayoutVisibility.Always reads as visible; any other state reads as false.
        /// </summary>
        public bool ButtonSelectAllVisible
        {
            get { return _itemSelectAll.Visibility == LayoutVisibility.Always; }
            set { _itemSelectAll.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never; }
        }

        public bool ButtonDeselectAllVisible
        {
            get { return _itemDeselectAll.Visibility == LayoutVisibility.Always; }
            set { _itemDeselectAll.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never; }
        }

        public bool ButtonSelectFocusedAllVisible
        {
            get { return _itemSelectFocused.Visibility == LayoutVisibility.Always; }
            set { _itemSelectFocused.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never; }
        }

        public bool ButtonDeselectFocusedVisible
        {
            get { return _itemUnselectFocused.Visibility == LayoutVisibility.Always; }
            set { _itemUnselectFocused.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never; }
        }

        #region Grid

        public object DataSource
        {
            get { return gridControl.DataSource; }
            set
            {
                // Columns are built before binding, so the bound data meets the view's own column
                // set, notification column included.
                if (!_columnsInitialized)
                {
                    ReInitColumns();
                }
                gridControl.DataSource = value;
                // A newly bound list starts with no rows selected, and OK is refreshed explicitly
                // so that it is disabled for that list.
                gridView.ClearSelection();
                SetOkButtonEnablement();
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
        /// Derived dialogs override this to add their columns with AddColumnToGrid. ReInitColumns
        /// calls it after adding the notification column, so their columns follow that one.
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
            // From here on, DataSource and OnViewLoad no longer rebuild the columns.
            _columnsInitialized = true;
        }

        /// <summary>Single or multiple selection of rows.</summary>
        protected void EnableMultiSelect(bool enable)
        {
            // With false, only one row can be selected at a time.
            gridView.OptionsSelection.MultiSelect = enable;
        }

        /// <summary>OK is enabled while rows are selected.</summary>
        protected virtual void SetOkButtonEnablement()
        {
            // Derived dialogs may override this to add their own conditions for OK.
            btnOK.Enabled = gridView.SelectedRowsCount > 0;
        }

        #endregion

        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // On load, columns are built only if no data source was set before.
            if (!_columnsInitialized)
            {
                ReInitColumns();
            }
        }

        /// <summary>The focused row is assigned at once.</summary>
        public virtual void OnAssignCommand()
        {
            // The focused row is first added to the selection, so it is among the selected rows
            // when the handler is told; under multi-select, rows already selected stay selected.
            gridView.SelectRow(gridView.FocusedRowHandle);
            (EventsHandler as IAssignViewEvents)?.OnAssignCommand();
        }

        public virtual void OnSelectAllCommand()
        {
            (EventsHandler as IAssignViewEvents)?.OnSelectAllCommand();
        }

        public virtual void OnDeselectAllCommand()
        {
            (EventsHandler as IAssignViewEvents)?.OnDeselectAllCommand();
        }

        public virtual void OnSelectedRowChanged()
        {
            (EventsHandler as IAssignViewEvents)?.OnSelectedRowChanged();
        }

        /// <summary>Clears the selection and the grid's own columns (the dialogs' InitColumns then add theirs anew).</summary>
        public override void ClearControls()
        {
            // _columnsInitialized stays true, so after this only the notification column remains
            // until ReInitColumns is called or a derived dialog adds columns with AddColumnToGrid.
            gridView.ClearSelection();
            ClearGridColumns();
            gridView.Columns.Add(notificationColumn);
        }

        public string ToolTipObjectDeletedText { get; set; }

        /// <summary>
        /// The base form supplies no tool tip; derived dialogs override this to give one for the
        /// object under the mouse.
        /// </summary>
        protected virtual void OnToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
        }

        #region IAssignView

        /// <summary>
        /// Hides the base property with the assign-events type. The getter gives null when the
        /// stored handler is of another type, and the setter stores the handler in the base.
        /// </summary>
        public new IAssignViewEvents EventsHandler
        {
            get { return base.EventsHandler as IAssignViewEvents; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The interface's property forwards to the one above.
        /// </summary>
        IAssignViewEvents IAssignView.EventsHandler
        {
            get { return EventsHandler as IAssignViewEvents; }
            set { EventsHandler = value; }
        }

        /// <summary>
        /// The base form leaves this to the derived dialog: it calls
        /// ThrowImplementationRequiredInView, and the null return only completes the method.
        /// </summary>
        public virtual object GetSelectedRowId()
        {
            ThrowImplementationRequiredInView();
            return null;
        }

        public virtual object[] GetSelectedRowIds()
        {
            ThrowImplementationRequiredInView();
            return null;
        }

        public virtual void UpdateSelectedRow(object data)
        {
            ThrowImplementationRequiredInView();
        }

        public virtual void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            ThrowImplementationRequiredInView();
        }

        /// <summary>
        /// These are the callbacks for the handler's select-all and deselect-all decisions; the
        /// selection change that follows re-evaluates OK.
        /// </summary>
        public virtual void SelectAllRows()
        {
            gridView.SelectAll();
        }

        public virtual void DeselectAllRows()
        {
            gridView.ClearSelection();
        }

        #endregion
    }
}

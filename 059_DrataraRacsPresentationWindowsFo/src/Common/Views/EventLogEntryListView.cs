/*
 * Shows event log entries in a DevExpress grid hosted by the shared StandardView list view, and
 * forwards toolbar, popup-menu and cell actions to a presenter through EventsHandler. Entries live
 * in a FastBindingList that FillControls replaces as a whole, and that AddRow, AddRows,
 * AddRowAndSelectIt, UpdateSelectedRow, RemoveSelectedRow and LeaveLast change in place; most of
 * these run their work through _invoker. Most text columns are unbound and take their values on
 * demand from the IEventLogEntryInfoGetter passed to FillInfoGetter, so that getter must be set
 * before rows are drawn. GenerateColumns builds a template column list, and InitGridColumns,
 * RestoreLayout and ShowAllColumns reconcile the live grid against it. Lookup data given to the
 * Fill methods is cached, so ShowAllColumns can re-apply it to the new editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Domain.Common;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Utils.Helpers.Collection;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Event log list built on the shared ListView base. It overrides the base hooks for cell
    /// drawing, clicks, links, command state and selection counting, and adds its own toolbar items
    /// for filters, export, clear, move-to-end and view layouts.
    /// </summary>
    public class EventLogEntryListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IEventLogEntryListView
    {
        /// <summary>
        /// Field names of grid columns. The unbound ones are resolved by name in
        /// OnGridViewCustomUnboundColumnData, and the same names are matched in
        /// RefreshGridViewColumnCaptions and RestoreLayout. The protected ones are also reachable
        /// from derived classes that override the matching Create*Column methods.
        /// </summary>
        private const string LOGGED_ON_UTC_COLUMN_NAME = "LoggedOnUtc";
        private const string HAS_FLAG_COLUMN_NAME = "HasFlagForOperator";
        private const string LOCATION_COLUMN_NAME = "LocationName";
        private const string SOURCE_COLUMN_NAME = "SourceName";
        protected const string COMMUNICATION_SERVER_COLUMN_NAME = "CommunicationServerName";
        protected const string NETWORK_COLUMN_NAME = "NetworkName";
        private const string CONTROLLER_COLUMN_NAME = "ControllerName";
        private const string PERSON_COLUMN_NAME = "PersonName";
        protected const string ASSET_COLUMN_NAME = "AssetName";
        private const string GROUP_COLUMN_NAME = "GroupName";
        protected const string CREDENTIAL_COLUMN_NAME = "CredentialName";
        private const string FUNCTION_COLUMN_NAME = "FunctionName";
        private const string OPTION_COLUMN_NAME = "OptionName";
        private const string TIME_ATTENDANCE_NUMBER_COLUMN_NAME = "TANumber";
        private const string DETAILS_COLUMN_NAME = "DetailsName";
        private const string FACTOR_COLUMN_NAME = "FactorName";
        private const string FACTOR_VALUE_COLUMN_NAME = "UnknownFactorValue";

        /// <summary>
        /// PERSON_OBJECT_TYPE is given to the person column's Link and compared in
        /// GetLinkObjectType, which returns VISITOR_OBJECT_TYPE in its place for visitor rows.
        /// CLEAR_ALL_COMMAND_CODE selects the clear button's SVG. FILTER_ROW_ID is what
        /// GetSelectedRowId reports when no real entry is focused. DELETED_ENTITY_STATE is written
        /// into an entry's State.
        /// </summary>
        private const short PERSON_OBJECT_TYPE = 1027;
        private const short VISITOR_OBJECT_TYPE = 1029;
        private const short CLEAR_ALL_COMMAND_CODE = 118;
        private const int FILTER_ROW_ID = -7000;
        private const byte DELETED_ENTITY_STATE = 4;

        /// <summary>
        /// Binding list behind the grid. It is null until FillControls or ClearEntries runs. The
        /// add, update, remove, LeaveLast and EntriesOnView paths dereference it without a null
        /// check, so one of those two calls must come first.
        /// </summary>
        private FastBindingList<EventLogEntry> _eventLogEntryCollection;

        /// <summary>
        /// Cell editors for the icon, severity, alarm, category, flag and notify level columns.
        /// GenerateColumns creates new instances each time it runs, and the Fill* methods add the
        /// selectable items to them.
        /// </summary>
        private RepositoryItemPictureEdit _iconRepositoryItem;
        private RepositoryItemImageComboBox _severityRepositoryItem;
        private RepositoryItemImageComboBox _alarmRepositoryItem;
        private RepositoryItemImageComboBox _categoryRepositoryItem;
        private RepositoryItemImageComboBox _flagRepositoryItem;
        private RepositoryItemImageComboBox _personTypeRepositoryItem;
        private RepositoryItemImageComboBox _notifyLevelRepositoryItem;

        /// <summary>
        /// Toolbar and popup items created in the constructor. Most of their click handlers are
        /// attached later, in OnViewLoaded.
        /// </summary>
        private BarSubItem _categorySubItem;
        private BarButtonItem _btnExport;
        private BarButtonItem _btnClear;
        private BarEditItem _cmbViews;
        private BarCheckItem _checkOnNewEventMoveToEnd;


        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Glyph source for the alarm column editor; its image 0 is shown for entries whose Alarm
        /// value is true.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollectionAlarm;
        /// <summary>
        /// Header image list passed to SetColumnImageList in the constructor; the ImageIndex values
        /// in GenerateColumns index into it.
        /// </summary>
        private System.Windows.Forms.ImageList ilColumns;
        /// <summary>
        /// Filter selector on the toolbar. In its editor, button indexes 1 and 2 are the add and
        /// edit glyph buttons appended in CreateSelectFilterToolbarItem. LueFiltersButtonClick and
        /// Enable/DisableFilterEditButton depend on that order.
        /// </summary>
        BarEditItem _filtersBarItem;
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _lueFilters;

        private BarSubItem _viewLayoutSubItem;
        private BarButtonItem _btnAddViewLayout;
        private BarButtonItem _btnSaveViewLayout;
        private BarButtonItem _btnDeleteViewLayout;
        private BarButtonItem _btnRestoreViewLayout;
        private BarButtonItem _btnShowColumnChooser;

        /// <summary>
        /// Category picked from the popup submenu. It is stored before OnCategoryChangedCommand is
        /// raised, so the presenter can read it through LastSelectedCategory.
        /// </summary>
        private EventLogEntryCategory _lastSelectedCategory;

        /// <summary>
        /// Supplies names and display texts for the unbound columns, and person existence for
        /// links. Set only by FillInfoGetter.
        /// </summary>
        private Dratara.Racs.Domain.MainModule.Helpers.IEventLogEntryInfoGetter _entryInfoGetter;
        /// <summary>
        /// Filter list bound to _lueFilters. It is null until FillFilters runs;
        /// AddFilterAndSelectIt and DisposeView check for that, and SetFilterName does not.
        /// </summary>
        private BindingList<EventLogFilter> _filters;
        /// <summary>
        /// Operator whose flags the flag column shows and toggles. It stays 0 until
        /// SetCurrentOperatorId is called.
        /// </summary>
        private int _currentOperatorId;
        /// <summary>
        /// Direction of the last sort that involved the ID or LoggedOn column. Until such a sort
        /// happens it holds the enum's default. DoMoveLast and DoAddRowAndSelectIt treat None like
        /// Ascending.
        /// </summary>
        private SortOrder _sortOrder;
        private readonly Invoker _invoker;
        /// <summary>
        /// Focus tracking used by FocusedRowObjectChanged. _selectedRowsCount is only ever 0 or 1,
        /// even though the grid allows multi-select.
        /// </summary>
        private EventLogEntry _lastFocusedRow;
        /// <summary>
        /// Kept so RestoreLayout can re-apply the person link after the layout replaces column
        /// settings.
        /// </summary>
        private GridColumn _personColumn;
        private int _selectedRowsCount;
        /// <summary>
        /// Last lookup lists passed to the Fill methods, replayed by RestoreRepositoriesItems after
        /// ShowAllColumns rebuilds the editors.
        /// </summary>
        private readonly ViewRepositoryItems _repositoryItems = new ViewRepositoryItems();
        /// <summary>
        /// Swatch images for category combo items. Each item's image index is the position returned
        /// by Images.Add in FillCategoryGridColumn.
        /// </summary>
        private readonly DevExpress.Utils.ImageCollection _categoryComboBoxImages = new ImageCollection();
        /// <summary>
        /// Template columns from GenerateColumns, with nulls removed. It is null until
        /// InitGridColumns runs.
        /// </summary>
        private List<GridColumn> _gridColumnsList;
        #region Constructors

       

        /// <summary>
        /// Runs InitializeComponent first, so settings applied after it override the designer
        /// values. For example, AutoFocusNewRow is set to true in the designer and then turned off
        /// here.
        /// </summary>
        public EventLogEntryListView()
        {
            InitializeComponent();

            // Selection changes are reported from focus movement, not from the base selection
            // hook, which is emptied below.
            gridView.FocusedRowObjectChanged += FocusedRowObjectChanged;

            // Must stay after InitializeComponent; otherwise the designer's true value would win
            // and appended rows could take the focus.
            this.gridView.OptionsNavigation.AutoFocusNewRow = false;

            SetColumnImageList(ilColumns);

            ShowHorizontalLines(false);

            SetRowAutoHeight(true);

            ShowFindPanel();

            // Toolbar items are created here, while their click handlers are attached in
            // OnViewLoaded, so the items exist before any handler can fire.
            CreateCategoryContextMenuItem();
            CreateSelectFilterToolbarItem();
            CreateExportToolbarItem();
            CreateClearToolbarItem();
            CreateCheckOnNewEventMoveToLastToolbarItem();
            CreateManageViewLayoutToolbarItems();

            this.gridView.EndSorting += GridViewEndSorting;
            gridView.ShowCustomizationForm += GridViewShowCustomizationForm;
            gridView.PopupMenuShowing += PopupShowing;
            // Keeps the focused row in place when its data changes, which matters for UpdateEntry
            // replacing entries in place.
            gridView.OptionsBehavior.KeepFocusedRowOnUpdate = true;

            // Created last; every method that goes through _invoker relies on this field being
            // set.
            _invoker = new Invoker(this);
        }

        #endregion

        /// <summary>
        /// Raises OnSelectedRowChanged only when focus is lost, or when it reaches an entry whose
        /// ID differs from the last one. For example, if entry 5 is focused and UpdateEntry swaps
        /// in a new object with ID 5, no event is raised. A row that is not an EventLogEntry does
        /// not change the tracked state.
        /// </summary>
        private void FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Invalid handle means nothing is focused: the count drops to 0 and the last row is
            // forgotten.
            if (e.RowHandle == GridControl.InvalidRowHandle)
            {
                _lastFocusedRow = null;
                _selectedRowsCount = 0;
                OnSelectedRowChanged();
            }
            else
            {
                var row = e.Row as EventLogEntry;

                // First focus after an empty state. This branch must come before the ID
                // comparison, which would dereference a null _lastFocusedRow.
                if (_lastFocusedRow is null && row is not null)
                {
                    _lastFocusedRow = row;
                    _selectedRowsCount = 1;
                    OnSelectedRowChanged();
                }
                else if (row is not null && row.ID != _lastFocusedRow.ID)
                {
                    _lastFocusedRow = row;
                    _selectedRowsCount = 1;
                    OnSelectedRowChanged();
                }
            }
        }

        #region implement virtual

        /// <summary>
        /// Returns the tracked 0 or 1, not the grid's multi-selection count.
        /// </summary>
        public override int SelectedRowsCount() { return _selectedRowsCount; }

        protected override void OnGridSelectionChanged()
        {
            //do not cancel focused row is filter when find filter row
        }

        #endregion

        /// <summary>
        /// Hides select-all, delete and add every time the popup opens, whatever state the base had
        /// set.
        /// </summary>
        private void PopupShowing(object sender, PopupMenuShowingEventArgs e)
        {
            SelectAllButtonVisibility = BarItemVisibility.Never;
            DeleteButtonVisibility = BarItemVisibility.Never;
            barAdd.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Records the sort direction only when ID or LoggedOn is among the sorted columns. For
        /// example, sorting LoggedOn descending sets Descending, while sorting only by EventName
        /// leaves the previous value unchanged. Descending on either column wins over ascending on
        /// the other.
        /// </summary>
        private void GridViewEndSorting(object sender, EventArgs e)
        {
            GridColumn columnId = GetColumnByFieldName("ID");
            GridColumn columnLoggedOn = GetColumnByFieldName("LoggedOn");

            if (gridView.SortedColumns.Contains(columnId) || gridView.SortedColumns.Contains(columnLoggedOn))
            {
                if (columnId?.SortOrder == ColumnSortOrder.Descending ||
                    columnLoggedOn?.SortOrder == ColumnSortOrder.Descending)
                {
                    _sortOrder = SortOrder.Descending;
                }
                else
                {
                    _sortOrder = SortOrder.Ascending;
                }
            }
        }

        /// <summary>
        /// Gives the column chooser a fixed 400x400 size, placed right of the grid's centre by 200
        /// pixels.
        /// </summary>
        private void GridViewShowCustomizationForm(object sender, EventArgs e)
        {
            gridView.CustomizationForm.Width = 400;
            gridView.CustomizationForm.Height = 400;
            gridView.CustomizationForm.Location = new Point(gridControl.Width / 2 + 200, gridControl.Height / 2);
        }

        private void CreateCategoryContextMenuItem()
        {
            // Category submenu in the row popup; FillCategoriesMenu fills it, and SetCommandState
            // for ShowContextMenu controls its state.
            _categorySubItem = AddBarSubItemToPopUpMenu("btnCategoryPopupMenuItem",
                "btnCategoryPopupMenuItemCaption", 6, null);
        }

        private void CreateExportToolbarItem()
        {
            _btnExport = ListControlToolbar.AddBarButton("btnExport", "Export", 3, null, true, BarItemLinkAlignment.Left);
            _btnExport.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(ToolbarCommand.Export);
        }

        private void CreateClearToolbarItem()
        {
            // Starts disabled; the presenter turns it on with EnableClearButton.
            _btnClear = ListControlToolbar.AddBarButton("btnClear", "Clear", 7, null, false, BarItemLinkAlignment.Left);
            _btnClear.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(CLEAR_ALL_COMMAND_CODE);
            _btnClear.Enabled = false;
        }

        private void CreateSelectFilterToolbarItem()
        {
            // The EditValueChanged handler is attached here, in the constructor, unlike most
            // toolbar handlers.
            _filtersBarItem = ListControlToolbar.AddBarLookUpEdit("lueFilters", "Select Filter", 2, null, true, BarItemLinkAlignment.Left, 250);
            _filtersBarItem.EditValueChanged += LueFiltersEditValueChanged;
            _lueFilters = _filtersBarItem.Edit as RepositoryItemLookUpEdit;

            if (_lueFilters != null)
            {
                // EditValue holds the filter ID, which FilterId reads back and FillFilters,
                // LoadLastSavedFilter and AddFilterAndSelectIt assign.
                _lueFilters.DisplayMember = "DisplayName";
                _lueFilters.ValueMember = "ID";
                _lueFilters.NullText = string.Empty;
                _lueFilters.ShowHeader = false;
                _lueFilters.Columns.Add(new LookUpColumnInfo("DisplayName"));
                // Appended after the editor's existing buttons, so they take indexes 1 and 2.
                _lueFilters.Buttons.Add(this.CreateAddFilterButton());
                _lueFilters.Buttons.Add(this.CreateEditFilterButton());
                _lueFilters.ButtonClick += LueFiltersButtonClick;
            }
        }

        /// <summary>
        /// Glyph-only editor button with the add_circle icon; clicks are routed by index in
        /// LueFiltersButtonClick.
        /// </summary>
        private EditorButton CreateAddFilterButton()
        {
            var button = new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false,
                DevExpress.XtraEditors.ImageLocation.MiddleLeft, SystemImageService["add_circle"].ToBitmap(),
                new KeyShortcut(Keys.None), new SerializableAppearanceObject(), string.Empty, null, null, true);
            return button;
        }

        /// <summary>
        /// Glyph-only editor button with the edit icon; Enable/DisableFilterEditButton toggle it by
        /// index 2.
        /// </summary>
        private EditorButton CreateEditFilterButton()
        {
            var button = new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false,
                DevExpress.XtraEditors.ImageLocation.MiddleLeft, SystemImageService["edit"].ToBitmap(),
                new KeyShortcut(Keys.None), new SerializableAppearanceObject(), string.Empty, null, null, true);
            return button;
        }

        /// <summary>
        /// Index 1 opens the add-filter view and index 2 the edit view; other button indexes do
        /// nothing here.
        /// </summary>
        private void LueFiltersButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                this.OnShowFilterAddView();
            }
            else if (e.Button.Index == 2)
            {
                this.OnShowFilterEditView();
            }
        }

        /// <summary>
        /// Fires for programmatic changes too, such as AddFilterAndSelectIt and
        /// LoadLastSavedFilter. FillFilters detaches this handler to avoid that.
        /// </summary>
        private void LueFiltersEditValueChanged(object sender, EventArgs e)
        {
            this.OnChangeFilter();
        }
        
        private void CreateCheckOnNewEventMoveToLastToolbarItem()
        {
            // Its Checked state is read through MoveToEndOnNewEvent and set through
            // SetMoveToEndBehaviour.
            _checkOnNewEventMoveToEnd = ListControlToolbar.AddBarCheck("checkOnNewEventMoveToLast",
                "checkOnNewEventMoveToLastCaption", 9, null, true, BarItemLinkAlignment.Right);
            _checkOnNewEventMoveToEnd.SetSvgImage("cursor_on_last_event");
        }

        private void CreateManageViewLayoutToolbarItems()
        {
            // View layout submenu. Add, save, delete and restore are inserted as links in that
            // order, and the restore link starts a new group.
            _viewLayoutSubItem = ListControlToolbar.AddBarSubItem("viewLayoutSubItem",
                "viewLayoutSubItemCaption", 10, null, true, BarItemLinkAlignment.Right);

            _btnAddViewLayout = new BarButtonItem(_viewLayoutSubItem.Manager, "btnAddViewLayoutCaption");
            _btnAddViewLayout.SetSvgImage("add_circle");

            _btnSaveViewLayout = new BarButtonItem(_viewLayoutSubItem.Manager, "btnSaveViewLayoutCaption");
            _btnSaveViewLayout.SetSvgImage("save");

            _btnDeleteViewLayout = new BarButtonItem(_viewLayoutSubItem.Manager, "btnDeleteViewLayoutCaption");
            _btnDeleteViewLayout.SetSvgImage("clear_circle");

            _btnShowColumnChooser = new BarButtonItem(_viewLayoutSubItem.Manager, "btnShowColumnChooserCaption");
            _btnShowColumnChooser.SetSvgImage("filter_columns");

            _btnRestoreViewLayout = new BarButtonItem(_viewLayoutSubItem.Manager, "btnRestoreViewLayoutCaption");
            _btnRestoreViewLayout.SetSvgImage("refresh");

            _viewLayoutSubItem.LinksPersistInfo.Insert(0, new LinkPersistInfo(_btnAddViewLayout, false));
            _viewLayoutSubItem.LinksPersistInfo.Insert(1, new LinkPersistInfo(_btnSaveViewLayout, false));
            _viewLayoutSubItem.LinksPersistInfo.Insert(2, new LinkPersistInfo(_btnDeleteViewLayout, false));
            _viewLayoutSubItem.LinksPersistInfo.Insert(3, new LinkPersistInfo(_btnRestoreViewLayout, true));

            // EditValue holds the layout ID, read through SelectedViewLayoutId.
            _cmbViews = ListControlToolbar.AddBarLookUpEdit("cmbViews", "cmbViewsCaption", 11, null, false, BarItemLinkAlignment.Right, 200);

            var editor = _cmbViews.Edit as RepositoryItemLookUpEdit;
            if (editor != null)
            {
                editor.DisplayMember = "DisplayName";
                editor.ValueMember = "ID";
                editor.ShowHeader = false;
                editor.Columns.Add(new LookUpColumnInfo("DisplayName"));
            }
        }

        /// <summary>
        /// Base loading runs first, then the click handlers are attached, so toolbar clicks before
        /// the view loads reach no handler.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            _btnExport.ItemClick += BtnExportItemClick;
            _btnClear.ItemClick += BtnClearEventLogItemClick;
            
            _checkOnNewEventMoveToEnd.ItemClick += CheckMoveToEndItemClick;

            _btnAddViewLayout.ItemClick += BtnAddViewLayoutItemClick;
            _btnSaveViewLayout.ItemClick += BtnSaveViewLayoutItemClick;
            _btnDeleteViewLayout.ItemClick += BtnDeleteViewLayoutItemClick;
            _btnRestoreViewLayout.ItemClick += BtnRestoreDefaultViewLayoutItemClick;
            _btnShowColumnChooser.ItemClick += BtnShowColumnChooserItemClick;
            _cmbViews.EditValueChanged += CmbViewsEditValueChanged;
        }

        private void BtnExportItemClick(object sender, ItemClickEventArgs e)
        {
            this.OnExportCommand();
        }

        private void BtnClearEventLogItemClick(object sender, ItemClickEventArgs e)
        {
            OnClearEventLogCommand();
        }
        
        private void CheckMoveToEndItemClick(object sender, ItemClickEventArgs e)
        {
            OnChangeMoveToEndBehaviourCommand();
        }

        private void BtnAddViewLayoutItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddViewLayoutCommand();
        }

        private void BtnSaveViewLayoutItemClick(object sender, ItemClickEventArgs e)
        {
            OnSaveViewLayoutCommand();
        }

        private void BtnDeleteViewLayoutItemClick(object sender, ItemClickEventArgs e)
        {
            OnDeleteViewLayoutCommand();
        }

        /// <summary>
        /// The restore item raises the show-all-columns command; ShowAllColumns does the grid work.
        /// </summary>
        private void BtnRestoreDefaultViewLayoutItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllColumnsCommand();
        }

        /// <summary>
        /// Opens the column chooser only if it is not already open.
        /// </summary>
        private void BtnShowColumnChooserItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView.CustomizationForm == null)
            {
                gridView.ShowCustomization();
            }
        }

        private void CmbViewsEditValueChanged(object sender, EventArgs e)
        {
            this.OnChangeViewLayoutCommand();
        }

        #region Columns Creation

        /// <summary>
        /// Each call builds a new template list and new cell editors, then adds every column
        /// hidden. Cached lookup data must therefore be applied again, which ShowAllColumns does
        /// through RestoreRepositoriesItems.
        /// </summary>
        protected override void InitGridColumns()
        {
            GenerateColumns();

            foreach (var column in _gridColumnsList)
            {
                if (column != null)
                {
                    column.Visible = false;
                    AddColumnToGrid(column);
                }
            }
        }

        /// <summary>
        /// Virtual so a derived view can change this column or return null; GenerateColumns skips
        /// null results.
        /// </summary>
        protected virtual GridColumn CreateCommunicationServerColumn()
        {
            return GridControlHelper.CreateColumn(
                    COMMUNICATION_SERVER_COLUMN_NAME,
                    11,
                    false)
                .Caption(GridColumnCommunicationServerCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(100);
        }

        protected virtual GridColumn CreateNetworkColumn()
        {
            return GridControlHelper.CreateColumn(
                    NETWORK_COLUMN_NAME,
                    12,
                    false)
                .Caption(GridColumnNetworkCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(100);
        }

        protected virtual GridColumn CreateCredentialColumn()
        {
            return GridControlHelper.CreateColumn(
                    CREDENTIAL_COLUMN_NAME,
                    17,
                    false)
                .Caption(GridColumnAccessCredentialCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(100);
        }

        protected virtual GridColumn CreateAssetColumn()
        {
            return GridControlHelper.CreateColumn(
               ASSET_COLUMN_NAME,
               21,
               false)
           .Caption(GridColumnAssetCaption)
           .UnboundType(UnboundColumnType.String)
           .Width(100);
        }
       
        /// <summary>
        /// Builds the template columns in display order. The flag editor maps true to image 0 and
        /// false to image 1. The alarm editor shows no glyph (index -1) for false and image 0 for
        /// true.
        /// </summary>
        private void GenerateColumns()
        {
            _gridColumnsList = new List<GridColumn>();

            var maskCollection = new ImageCollection();

            maskCollection.AddImage(Properties.Resources.flag_red_16x16);
            maskCollection.AddImage(Properties.Resources.flag_transparent_16x16);
            // Mask images for the flag cell editor; the items below bind true and false to their
            // positions.
            _flagRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(maskCollection);
            _flagRepositoryItem.GlyphAlignment = HorzAlignment.Center;
            _flagRepositoryItem.Items.Add(new ImageComboBoxItem(string.Empty, true, 0));
            _flagRepositoryItem.Items.Add(new ImageComboBoxItem(string.Empty, false, 1));
            _flagRepositoryItem.HotTrackItems = true;
            _gridColumnsList.Add(GridControlHelper.CreateColumn(HAS_FLAG_COLUMN_NAME, 1, false)
                .UnboundType(UnboundColumnType.Boolean)
                .ImageIndex(3, StringAlignment.Center)
                .Width(32)
                .MaxWidth(32)
                .ShowCaption(false)
                .Printable(false)
                .RepositoryItem(_flagRepositoryItem));

            // NullText is a single space, so an alarm cell without a value draws blank instead of
            // editor default text.
            _alarmRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(imageCollectionAlarm);
            _alarmRepositoryItem.NullText = " ";
            _alarmRepositoryItem.GlyphAlignment = HorzAlignment.Center;
            _alarmRepositoryItem.Items.Add(new ImageComboBoxItem(string.Empty, false, -1));
            _alarmRepositoryItem.Items.Add(new ImageComboBoxItem(string.Empty, true, 0));
            _gridColumnsList.Add(GridControlHelper.CreateColumn("Alarm", 2, false)
                .Caption(GridColumnAlarmCaption)
                .ImageIndex(0, StringAlignment.Center)
                .Width(32)
                .MaxWidth(32)
                .RepositoryItem(_alarmRepositoryItem)
                .ShowCaption(false));

            _iconRepositoryItem = RepositoryItemHelper.CreatePictureEdit();
            _iconRepositoryItem.NullText = " ";
            _gridColumnsList.Add(GridControlHelper.CreateColumn("Icon", 3, false)
                .Caption(GridColumnIconCaption)
                .ImageIndex(1, StringAlignment.Center)
                .Width(32)
                .MaxWidth(32)
                .RepositoryItem(_iconRepositoryItem)
                .ShowCaption(false));

            _gridColumnsList.Add(GridControlHelper.CreateColumn("EventID", 4, false)
                .Caption(GridColumnEventIdCaption)
                .Width(80));

            _gridColumnsList.Add(GridControlHelper.CreateColumn("ID", 5, false)
                .Caption(GridColumnLocalIdCaption)
                .Width(80));

            _severityRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _gridColumnsList.Add(GridControlHelper.CreateColumn("Severity", 6, false)
                .Caption(GridColumnEventSeverityCaption)
                .RepositoryItem(_severityRepositoryItem)
                .Width(100));

            _gridColumnsList.Add(GridControlHelper.CreateColumn("LoggedOn", 7, false)
                .Caption(GridColumnLoggedOnCaption)
                .DisplayFormatString(CreateDateTimePattern(), FormatType.DateTime)
                .Width(200));

            _gridColumnsList.Add(GridControlHelper.CreateColumn(LOGGED_ON_UTC_COLUMN_NAME, 8, false)
                .Caption(GridColumnLoggedOnUtcCaption)
                .DisplayFormatString(CreateDateTimePattern(), FormatType.DateTime)
                .Width(200));

            _gridColumnsList.Add(GridControlHelper.CreateColumn("EventName", 8, false)
                .Caption(GridColumnEventNameCaption)
                .Width(100));

            _gridColumnsList.Add(GridControlHelper.CreateColumn("DisplayEventCode", 9, false)
                .Caption(GridColumnEventCodeCaption)
                .Width(50));

            _gridColumnsList.Add(GridControlHelper.CreateColumn("EventDescription", 10, false)
                .Caption(GridColumnEventDescriptionCaption)
                .Width(100));

            // Optional columns from virtual factories; a null result means the column is left out.
            GridColumn communicationServerColumn = CreateCommunicationServerColumn();
            if (communicationServerColumn != null)
            {
                _gridColumnsList.Add(communicationServerColumn);
            }

            GridColumn networkColumn = CreateNetworkColumn();
            if (networkColumn != null)
            {
                _gridColumnsList.Add(networkColumn);
            }

            _gridColumnsList.Add(GridControlHelper.CreateColumn(CONTROLLER_COLUMN_NAME, 13, false)
                .Caption(GridColumnControllerCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(100));

            _gridColumnsList.Add(GridControlHelper.CreateColumn(LOCATION_COLUMN_NAME, 14, false)
                .Caption(GridColumnLocationCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(100));

            _gridColumnsList.Add(GridControlHelper.CreateColumn("SourceTypeDisplayText", 15, false)
                .Caption(GridColumnSourceTypeCaption)
                .Width(80));

            _gridColumnsList.Add(GridControlHelper.CreateColumn(SOURCE_COLUMN_NAME, 16, false)
                .Caption(GridColumnSourceCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(100));

            GridColumn credentialColumn = CreateCredentialColumn();
            if (credentialColumn != null)
            {
                _gridColumnsList.Add(credentialColumn);
            }

            // Person names link to the entry's PersonID using PERSON_OBJECT_TYPE;
            // GetLinkObjectType can swap that type for visitor rows.
            _personColumn = GridControlHelper.CreateColumn(PERSON_COLUMN_NAME, 19, false)
                .Caption(GridColumnPersonCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(100)
                .Link(PERSON_OBJECT_TYPE, PERSON_COLUMN_NAME, "PersonID");
            _gridColumnsList.Add(_personColumn);

            _gridColumnsList.Add(GridControlHelper.CreateColumn(GROUP_COLUMN_NAME, 20, false)
                .Caption(GridColumnGroupCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(100));

            _gridColumnsList.Add(GridControlHelper.CreateColumn(TIME_ATTENDANCE_NUMBER_COLUMN_NAME, 21, false)
                .Caption(GridColumnTimeAttendanceModeCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(100));

            GridColumn assetColumn = CreateAssetColumn();
            if (assetColumn != null)
            {
                _gridColumnsList.Add(assetColumn);
            }

            _gridColumnsList.Add(GridControlHelper.CreateColumn(DETAILS_COLUMN_NAME, 23, false)
                .Caption(GridColumnDetailsCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(200));

            _gridColumnsList.Add(GridControlHelper.CreateColumn("EventTag", 24, false)
                .Caption(GridColumnEventTagCaption)
                .Width(80));

            // Comment is the only column created with true as the third argument, and it uses a
            // memo editor.
            var memoEdit = new RepositoryItemMemoEdit();
            _gridColumnsList.Add(GridControlHelper.CreateColumn("Comment", 25, true)
                .Caption(GridColumnCommentCaption)
                .RepositoryItem(memoEdit)
                .Width(100));

            // Uses the shared swatch collection that FillCategoryGridColumn rebuilds, so the image
            // indexes stay valid across refills.
            _categoryRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(_categoryComboBoxImages);
            _gridColumnsList.Add(GridControlHelper.CreateColumn("CategoryID", 26, false)
                .Caption(GridColumnCategoryCaption)
                .RepositoryItem(_categoryRepositoryItem)
                .Width(75));

            _gridColumnsList.Add(GridControlHelper.CreateColumn(FUNCTION_COLUMN_NAME, 27, false)
                .Caption(GridColumnFunctionCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(100));

            _gridColumnsList.Add(GridControlHelper.CreateColumn(OPTION_COLUMN_NAME, 28, false)
                .Caption(GridColumnOptionCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(80));

            _gridColumnsList.Add(GridControlHelper.CreateColumn("DisplayActionStatus", 29, false)
                .Caption(GridColumnActionStatusCaption)
                .Width(100));

            _gridColumnsList.Add(GridControlHelper.CreateColumn(FACTOR_COLUMN_NAME, 30, false)
                .Caption(GridColumnFactorCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(200));

            _gridColumnsList.Add(GridControlHelper.CreateColumn(FACTOR_VALUE_COLUMN_NAME, 31, false)
                .Caption(GridColumnFactorValueCaption)
                .UnboundType(UnboundColumnType.String)
                .Width(200));

            _notifyLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _gridColumnsList.Add(GridControlHelper.CreateColumn("NotifyLevel", 32, false)
                .Caption(GridColumnNotifyLevelCaption)
                .RepositoryItem(_notifyLevelRepositoryItem)
                .Width(100));

            // Drops any nulls so later lookups by FieldName can dereference every entry.
            _gridColumnsList.RemoveAll(column => column == null);
        }

        /// <summary>
        /// Joins the current culture's short date and long time patterns with a space. For en-US
        /// this gives "M/d/yyyy h:mm:ss tt". RestoreLayout calls it again so restored date columns
        /// follow the current culture.
        /// </summary>
        private string CreateDateTimePattern()
        {
            var dateFormat = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentCulture.Name).DateTimeFormat;
            string shortDatePattern = dateFormat.ShortDatePattern;
            string longTimePattern = dateFormat.LongTimePattern;
            string patternDateTime = $"{shortDatePattern} {longTimePattern}";
            return patternDateTime;
        }

        /// <summary>
        /// Column captions are copied from the caption properties when columns are built. After the
        /// presenter changes those properties, this re-applies them to the live columns. Columns
        /// whose field name matches no case keep their caption.
        /// </summary>
        public void RefreshGridViewColumnCaptions()
        {
            foreach (GridColumn column in gridView.Columns)
            {
                switch (column.FieldName)
                {
                    case "Alarm":
                        column.Caption = GridColumnAlarmCaption;
                        break;
                    case "Icon":
                        column.Caption = GridColumnIconCaption;
                        break;
                    case "EventID":
                        column.Caption = GridColumnEventIdCaption;
                        break;
                    case "ID":
                        column.Caption = GridColumnLocalIdCaption;
                        break;
                    case "Severity":
                        column.Caption = GridColumnEventSeverityCaption;
                        break;
                    case "LoggedOn":
                        column.Caption = GridColumnLoggedOnCaption;
                        break;
                    case LOGGED_ON_UTC_COLUMN_NAME:
                        column.Caption = GridColumnLoggedOnUtcCaption;
                        break;
                    case "EventName":
                        column.Caption = GridColumnEventNameCaption;
                        break;
                    case "EventCode":
                        column.Caption = GridColumnEventCodeCaption;
                        break;
                    case "EventDescription":
                        column.Caption = GridColumnEventDescriptionCaption;
                        break;
                    case COMMUNICATION_SERVER_COLUMN_NAME:
                        column.Caption = GridColumnCommunicationServerCaption;
                        break;
                    case NETWORK_COLUMN_NAME:
                        column.Caption = GridColumnNetworkCaption;
                        break;
                    case CONTROLLER_COLUMN_NAME:
                        column.Caption = GridColumnControllerCaption;
                        break;
                    case LOCATION_COLUMN_NAME:
                        column.Caption = GridColumnLocationCaption;
                        break;
                    case "SourceTypeDisplayText":
                        column.Caption = GridColumnSourceTypeCaption;
                        break;
                    case SOURCE_COLUMN_NAME:
                        column.Caption = GridColumnSourceCaption;
                        break;
                    case PERSON_COLUMN_NAME:
                        column.Caption = GridColumnPersonCaption;
                        break;
                    case GROUP_COLUMN_NAME:
                        column.Caption = GridColumnGroupCaption;
                        break;
                    case TIME_ATTENDANCE_NUMBER_COLUMN_NAME:
                        column.Caption = GridColumnTimeAttendanceModeCaption;
                        break;
                    case ASSET_COLUMN_NAME:
                        column.Caption = GridColumnAssetCaption;
                        break;
                    case CREDENTIAL_COLUMN_NAME:
                        column.Caption = GridColumnAccessCredentialCaption;
                        break;
                    case FUNCTION_COLUMN_NAME:
                        column.Caption = GridColumnFunctionCaption;
                        break;
                    case DETAILS_COLUMN_NAME:
                        column.Caption = GridColumnDetailsCaption;
                        break;
                    case "EventTag":
                        column.Caption = GridColumnEventTagCaption;
                        break;
                    case "Comment":
                        column.Caption = GridColumnCommentCaption;
                        break;
                    case "CategoryID":
                        column.Caption = GridColumnCategoryCaption;
                        break;
                    case OPTION_COLUMN_NAME:
                        column.Caption = GridColumnOptionCaption;
                        break;
                    case "DisplayActionStatus":
                        column.Caption = GridColumnActionStatusCaption;
                        break;
                    case FACTOR_COLUMN_NAME:
                        column.Caption = GridColumnFactorCaption;
                        break;
                    case FACTOR_VALUE_COLUMN_NAME:
                        column.Caption = GridColumnFactorValueCaption;
                        break;
                }
            }
        }

        /// <summary>
        /// Binds a new empty list, which also replaces the binding list that later adds write to.
        /// </summary>
        public void ClearEntries()
        {
            this.FillControls(new List<EventLogEntry>());
        }

        #endregion

        #region Virtuals

        /// <summary>
        /// Overridden with no body so the base empty-row handling does not run.
        /// </summary>
        protected override void OnEmptyRowSelected()
        {
            //do not cancel focused row is filter when find filter row
        }

        /// <summary>
        /// Sets per-cell appearance. The alarm colour is applied first, and a custom event font
        /// colour then overrides it. For example, an alarm entry whose Event has FontColor set
        /// draws in that colour, not the critical colour. Only rows with a PersonID go on to base
        /// drawing.
        /// </summary>
        protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            gridView.OptionsSelection.EnableAppearanceHideSelection = false;

            //do not draw filters
            if (e.RowHandle < 0)
                return;

            var currentEntry = GetRow(e.RowHandle) as EventLogEntry;
            if (currentEntry == null)
                return;

            //check alarm
            if (currentEntry.Alarm)
            {
                e.Appearance.ForeColor = Dratara.Presentation.Utils.Helpers.ColorHelper.CriticalColor;
            }

            // custom event font color and back color
            if (currentEntry.Event is not null)
            {
                if (currentEntry.Event.DisplayFont is not null)
                {
                    e.Appearance.Font = currentEntry.Event.DisplayFont;
                }

                if (currentEntry.Event.FontColor is not null)
                {
                    e.Appearance.ForeColor = Color.FromArgb(currentEntry.Event.FontColor.Value);
                }

                if (currentEntry.Event.BackColor is not null)
                {
                    e.Appearance.BackColor = Color.FromArgb(currentEntry.Event.BackColor.Value);
                }
            }

            if (currentEntry.PersonID is not null)
            {
                base.OnGridViewCustomDrawCell(sender, e);
            }
        }

        /// <summary>
        /// Returns the visitor object type when the person link sits on a row whose PersonType is
        /// 1; every other link keeps its own code.
        /// </summary>
        protected override short GetLinkObjectType(object row, CLinkObject linkObject)
        {
            if (linkObject.ObjectCode == PERSON_OBJECT_TYPE)
            {
                if (IsVisitorRow(row))
                {
                    return VISITOR_OBJECT_TYPE;
                }
            }

            return linkObject.ObjectCode;
        }
        
        /// <summary>
        /// For the person column, a link is drawn only if base allows it, the row is an entry, the
        /// person still exists when PersonID is set, and PersonType is 0 or 1. For example,
        /// PersonType 2 or null gives no link. For any other column, base alone decides.
        /// </summary>
        protected override bool LinkCellShouldBeDrawn(RowCellCustomDrawEventArgs e)
        {
            if (base.LinkCellShouldBeDrawn(e))
            {
                if (e.Column.FieldName.Equals(PERSON_COLUMN_NAME))
                {
                    var item = GetRow(e.RowHandle) as EventLogEntry;
                    if (item == null)
                        return false;

                    if (item.PersonID is { })
                    {
                        if (!IsObjectExists(item.PersonID.Value, PERSON_COLUMN_NAME))
                            return false;
                    }

                    //if person - draw link
                    if (item.PersonType != null)
                    {
                        if ((item.PersonType == 0) || (item.PersonType == 1))
                            return true;
                    }

                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Nothing happens when no entry is focused. A left click on the flag column toggles the
        /// flag of the focused entry for the current operator. Person cells pass to base only for
        /// PersonType 0 or 1, and all other columns always pass to base.
        /// </summary>
        protected override void OnGridViewRowCellClick(object sender, RowCellClickEventArgs e)
        {
            //check null
            if (CurrentEntry == null)
                return;

            if (IsFlagColumn(e.Column))
            {
                if (e.Button == MouseButtons.Left)
                {
                    //handl single click
                    if (CurrentEntry.HasFlagFor(_currentOperatorId))
                    {
                        OnClearFlagCommand();
                    }
                    else
                    {
                        OnSetFlag();
                    }
                }
            }
            else if (e.Column.FieldName.Equals(PERSON_COLUMN_NAME))
            {
                var item = GetRow(e.RowHandle) as EventLogEntry;
                if (item != null)
                {
                    if (item.PersonType != null)
                    {
                        if ((item.PersonType == 0) || (item.PersonType == 1))
                        {
                            base.OnGridViewRowCellClick(sender, e);
                        }
                    }
                }
            }
            else
            {
                base.OnGridViewRowCellClick(sender, e);
            }
        }

        /// <summary>
        /// Person names are resolved from the ID through the info getter; every other property, and
        /// rows without a PersonID, fall back to base.
        /// </summary>
        public override object GetPropertyValue(object row, string propertyName)
        {
            var item = row as EventLogEntry;
            if (item != null)
            {
                if ((item.PersonID.HasValue) && (propertyName == PERSON_COLUMN_NAME))
                {
                    return _entryInfoGetter.GetPersonName(item.PersonID.Value, TextUnknownPerson);
                }
            }

            return base.GetPropertyValue(row, propertyName);
        }

        /// <summary>
        /// Only the person column checks existence, through the info getter; every other property
        /// counts as existing.
        /// </summary>
        public override bool IsObjectExists(int objectID, string propertyName)
        {
            if (propertyName == PERSON_COLUMN_NAME)
            {
                return _entryInfoGetter.IsPersonExists(objectID);
            }

            return true;
        }

        /// <summary>
        /// Shows a set-flag or clear-flag hint over flag cells of data rows only. Any exception is
        /// swallowed, and the finally block always assigns e.Info, so a null value means no
        /// tooltip.
        /// </summary>
        protected override void OnToolTipControllerGetActiveObjectInfo(
            object sender,
            ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gridControl)
            {
                return;
            }

            ToolTipControlInfo info = null;

            try
            {
                //Get the view at the current mouse position
                var view = gridControl.GetViewAt(e.ControlMousePosition) as GridView;

                if (view == null)
                {
                    return;
                }
                //Get the view's element information that resides at the current position
                GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
                //Display hints for row cells only
                if (hi.InRowCell && IsFlagColumn(hi.Column) && hi.RowHandle >= 0)
                {
                    // A null cell is read as false; otherwise the value's text is parsed as a
                    // Boolean.
                    var isFlagged = Boolean.Parse((gridView.GetRowCellValue(hi.RowHandle, HAS_FLAG_COLUMN_NAME) ?? (object)false).ToString());
                    if (isFlagged)
                    {
                        info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), ToolTipClickToClearFlagText);
                        toolTipController.ImageIndex = -1;
                    }
                    else
                    {
                        info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), ToolTipClickToSetFlagText);
                        toolTipController.ImageIndex = -1;
                    }
                }
            }
            catch
            {
                //No exception handling is needed
            }
            finally
            {
                //Pass tooltip information
                e.Info = info;
            }
        }

        /// <summary>
        /// Compares by field name, so it still matches after a layout restore creates a new column
        /// object.
        /// </summary>
        private bool IsFlagColumn(GridColumn column)
        {
            return HAS_FLAG_COLUMN_NAME.Equals(column.FieldName);
        }

        #endregion

        #region EventLogEntryListView

        /// <summary>
        /// Add is always hidden and Delete and SelectAll are always hidden, whatever state is
        /// passed in. Export is updated only while it is currently visible, so once hidden it stays
        /// hidden. Report also updates the toolbar and popup report items directly.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case ToolbarCommand.Add:
                    AddButtonVisibility = BarItemVisibility.Never;
                    break;
                case ToolbarCommand.ShowContextMenu:
                    _categorySubItem.Enabled = IsEnabled(commandState);
                    _categorySubItem.Visibility = IsVisible(commandState);
                    // Tag records whether the category submenu is allowed at all, meaning any
                    // state other than Hidden.
                    _categorySubItem.Tag = commandState != CommandState.Hidden;
                    base.SetCommandState(command, commandState);
                    break;
                case ToolbarCommand.Delete:
                    DeleteButtonVisibility = BarItemVisibility.Never;
                    SelectAllButtonVisibility = BarItemVisibility.Never;
                    break;
                case ToolbarCommand.Export:
                    if (_btnExport.Visibility == BarItemVisibility.Always)
                    {
                        _btnExport.Enabled = IsEnabled(commandState);
                        _btnExport.Visibility = IsVisible(commandState);
                    }
                    break;
                case ToolbarCommand.Report:
                    base.SetCommandState(command, commandState);
                    ListControlToolbar.btnReport.Enabled = IsEnabled(commandState);
                    barReport.Enabled = IsEnabled(commandState);
                    break;
                case ToolbarCommand.Print:
                case ToolbarCommand.SelectAll:
                case ToolbarCommand.Edit:
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns FILTER_ROW_ID both when the filter row is focused and when the focused row is
        /// not an entry.
        /// </summary>
        public override object GetSelectedRowId()
        {
            if (IsFilterRowFocused())
            {
                return FILTER_ROW_ID;
            }

            return (FocusedRow as EventLogEntry)?.ID ?? FILTER_ROW_ID;
        }

        /// <summary>
        /// Throws ArgumentException for anything that is not an EventLogEntry, including null. The
        /// replacement itself runs through _invoker.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            //check incoming value
            if (!(data is EventLogEntry))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            //update row 
            var eventLogEntry = data as EventLogEntry;

            _invoker.BeginInvokeOrRun(() =>
            {
                UpdateEntry(eventLogEntry);
            });
        }

        /// <summary>
        /// Finds the first entry with the same ID and replaces it at the same index. For example, a
        /// new object with ID 42 replaces the entry with ID 42 where it stands. If no entry
        /// matches, nothing changes.
        /// </summary>
        private void UpdateEntry(EventLogEntry eventLogEntry)
        {
            //find item to update
            var entryToUpdate = _eventLogEntryCollection.FirstOrDefault(e => e.ID == eventLogEntry.ID);
            //update if not null
            if (entryToUpdate != null)
            {
                _eventLogEntryCollection[_eventLogEntryCollection.IndexOf(entryToUpdate)] = eventLogEntry;
            }
        }

        /// <summary>
        /// The add and the focus move both run through _invoker.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                DoAddRowAndSelectIt(data);
            });
        }

        /// <summary>
        /// Appends the entry, then moves focus to the new end unless the user is typing in the
        /// filter row. Ascending and None move to the last row and Descending to the first;
        /// DoMoveLast repeats that choice by sort order.
        /// </summary>
        private void DoAddRowAndSelectIt(object data)
        {
            //add row to binding list
            _eventLogEntryCollection.Add(data as EventLogEntry);

            if (gridView.IsFilterRow(gridView.FocusedRowHandle))
            {
                return;
            }

            //handle sort order
            if (_sortOrder == SortOrder.Ascending || _sortOrder == SortOrder.None)
            {
                MoveLast();
            }
            else
            {
                MoveFirst();
            }
        }

        /// <summary>
        /// When the filter row is not focused, saves the top row index and the focused row's data
        /// source index, adds the batch in one update, and then restores focus by that index. The
        /// top row is shifted by the batch size: a top index of 10 with 3 new entries becomes 13.
        /// </summary>
        public void AddRows(IList<EventLogEntry> entries)
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                if (IsFilterRowFocused())
                {
                    _eventLogEntryCollection.AddRange(entries);
                }
                else
                {
                    int topRowIndex = gridView.TopRowIndex;
                    int focusedDataRowIndex = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
                    gridView.BeginUpdate();
                    _eventLogEntryCollection.AddRange(entries);
                    gridView.EndUpdate();
                    gridView.FocusedRowHandle = gridView.GetRowHandle(focusedDataRowIndex);
                    gridView.TopRowIndex = topRowIndex + entries.Count;
                }
            });
        }

        /// <summary>
        /// Moves by sort order rather than always to the last row; see DoMoveLast.
        /// </summary>
        protected override void MoveLast()
        {
            _invoker.BeginInvokeOrRun(DoMoveLast);
        }

        /// <summary>
        /// Skips moving while the filter row is focused, so filter input is not interrupted.
        /// Descending order moves to the first row, where the newest entry appears.
        /// </summary>
        private void DoMoveLast()
        {
            if (gridView.IsFilterRow(gridView.FocusedRowHandle))
            {
                return;
            }

            if (_sortOrder == SortOrder.Ascending || _sortOrder == SortOrder.None)
            {
                gridView.MoveLast();
            }
            else
            {
                gridView.MoveFirst();
            }
        }

        protected override void MoveFirst()
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                gridView.MoveFirst();
            });
        }

        public void SetCurrentOperatorId(int currentOperatorId)
        {
            _currentOperatorId = currentOperatorId;
        }

        /// <summary>
        /// Unlike the other add paths, this one uses Invoke, which blocks until the add has run on
        /// the control's thread.
        /// </summary>
        public void AddRow(EventLogEntry data)
        {
            if (InvokeRequired)
            {
                Invoke((Action)(() =>
                {
                    _eventLogEntryCollection.Add(data);
                }));
            }
            else
            {
                _eventLogEntryCollection.Add(data);
            }
        }

        /// <summary>
        /// Removes the focused entry from the binding list.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _eventLogEntryCollection.Remove(FocusedRow as EventLogEntry);
        }

        /// <summary>
        /// Marks the focused entry with the deleted state and resets bindings so every row is drawn
        /// again. This expects a focused entry.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            EventLogEntry selectedRow = FocusedRow as EventLogEntry;
            selectedRow.State = DELETED_ENTITY_STATE;
            _eventLogEntryCollection.ResetBindings();
        }

        /// <summary>
        /// Fills unbound cells on read only; values written back are ignored. A column left
        /// unassigned, such as the time attendance number without a PersonID or the function
        /// without a value, keeps the grid's default.
        /// </summary>
        protected override void OnGridViewCustomUnboundColumnData(
            object sender,
            CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                //get entry
                EventLogEntry entry = e.Row as EventLogEntry;
                if (entry == null) return;

                //check column name
                switch (e.Column.FieldName)
                {
                    case HAS_FLAG_COLUMN_NAME:
                        e.Value = entry.HasFlagFor(_currentOperatorId);
                        break;
                    case LOCATION_COLUMN_NAME:
                        e.Value = _entryInfoGetter.GetLocationName(entry, TextUnknownLocalization);
                        break;
                    case SOURCE_COLUMN_NAME:
                        e.Value = _entryInfoGetter.GetSourceName(entry, TextUnknownSource);
                        break;
                    case COMMUNICATION_SERVER_COLUMN_NAME:
                        e.Value = _entryInfoGetter.GetCommunicationServerName(
                            entry,
                            TextUnknownCommunicationServer);
                        break;
                    case NETWORK_COLUMN_NAME:
                        e.Value = _entryInfoGetter.GetNetworkName(entry, TextUnknownNetwork);
                        break;
                    case CONTROLLER_COLUMN_NAME:
                        e.Value = _entryInfoGetter.GetControllerName(entry, TextUnknownController);
                        break;
                    case PERSON_COLUMN_NAME:
                        e.Value = _entryInfoGetter.GetPersonName(entry, TextUnknownPerson);
                        break;
                    case ASSET_COLUMN_NAME:
                        e.Value = _entryInfoGetter.GetAssetName(entry, TextUnknownAsset);
                        break;
                    case GROUP_COLUMN_NAME:
                        e.Value = _entryInfoGetter.GetGroupName(entry, TextUnknownGroup);
                        break;
                    case TIME_ATTENDANCE_NUMBER_COLUMN_NAME:
                        if (entry.PersonID != null)
                        {
                            e.Value = _entryInfoGetter.GetPersonExternalIdentifier(
                                entry, "Unknown");
                        }
                        break;
                    case CREDENTIAL_COLUMN_NAME:
                        e.Value = _entryInfoGetter.GetCredentialName(entry, TextUnknownSource);
                        break;
                    case OPTION_COLUMN_NAME:
                        e.Value = _entryInfoGetter.GetOptionName(entry);
                        break;
                    case FUNCTION_COLUMN_NAME:
                        if (entry.Function != null)
                        {
                            // The stored number is parsed into FunctionCode through its string
                            // form; Enum.Parse accepts numeric text even for undefined values, and
                            // GetName turns the result into display text.
                            e.Value = ((FunctionCode)Enum.Parse(typeof(FunctionCode), entry.Function.Value.ToString()))
                                .GetName();
                        }
                        break;
                    case DETAILS_COLUMN_NAME:
                        e.Value = _entryInfoGetter.GetDetailsDisplayText(entry);
                        break;
                    case FACTOR_COLUMN_NAME:
                        e.Value = _entryInfoGetter.GetFactorName(entry);
                        break;
                    case FACTOR_VALUE_COLUMN_NAME:
                        e.Value = _entryInfoGetter.GetFactorValue(entry);
                        break;
                }

            }
        }

        /// <summary>
        /// Casts directly, so a row that is not an EventLogEntry throws; PersonType 1 is the only
        /// value treated as a visitor.
        /// </summary>
        private bool IsVisitorRow(object row)
        {
            EventLogEntry entry = (EventLogEntry)row;

            if (entry is not null)
            {
                if (entry.PersonType is not null)
                {
                    if (entry.PersonType.Value == 1)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Hides the base property with the event-log handler type. Reading it throws
        /// InvalidCastException if the base handler is some other type.
        /// </summary>
        public new IEventLogEntryListViewEvents EventsHandler
        {
            get { return (IEventLogEntryListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Overridden with no body, so the base delete command does nothing in this view.
        /// </summary>
        public override void OnDeleteCommand()
        {
        }

        /// <summary>
        /// Wraps the given entries in a new binding list and binds it inside one grid update. Later
        /// row methods edit this new list, not any earlier one.
        /// </summary>
        public void FillControls(List<EventLogEntry> eventLogEntries)
        {
            _eventLogEntryCollection = new FastBindingList<EventLogEntry>(eventLogEntries);
            gridView.BeginUpdate();
            DataSource = _eventLogEntryCollection;
            gridView.EndUpdate();
        }

        #endregion

        #region IEventLogEntryView

        /// <summary>
        /// Caption texts read when columns are created; after changing them later, call
        /// RefreshGridViewColumnCaptions.
        /// </summary>
        public string GridColumnAlarmCaption { get; set; }

        public string GridColumnIconCaption { get; set; }

        public string GridColumnEventIdCaption { get; set; }

        public string GridColumnLocalIdCaption { get; set; }

        public string GridColumnEventSeverityCaption { get; set; }

        public string GridColumnLoggedOnCaption { get; set; }

        public string GridColumnLoggedOnUtcCaption { get; set; }

        public string GridColumnEventNameCaption { get; set; }

        public string GridColumnEventCodeCaption { get; set; }

        public string GridColumnEventDescriptionCaption { get; set; }

        public string GridColumnNetworkCaption { get; set; }

        public string GridColumnCommunicationServerCaption { get; set; }

        public string GridColumnControllerCaption { get; set; }

        public string GridColumnLocationCaption { get; set; }

        public string GridColumnSourceCaption { get; set; }

        public string GridColumnSourceTypeCaption { get; set; }

        public string GridColumnPersonCaption { get; set; }

        public string GridColumnAssetCaption { get; set; }

        public string GridColumnGroupCaption { get; set; }

        public string GridColumnDetailsCaption { get; set; }

        public string GridColumnEventTagCaption { get; set; }

        public string GridColumnCommentCaption { get; set; }

        public string GridColumnCategoryCaption { get; set; }

        public string GridColumnAccessCredentialCaption { get; set; }

        public string GridColumnFactorCaption { get; set; }

        public string GridColumnFactorValueCaption { get; set; }

        public string GridColumnOptionCaption { get; set; }

        public string GridColumnFunctionCaption { get; set; }

        public string GridColumnActionStatusCaption { get; set; }

        public string GridColumnTimeAttendanceModeCaption { get; set; }

        public string GridColumnLocationFilterColumnNameCaption { get; set; }

        public string GridColumnSourceFilterColumnNameCaption { get; set; }

        public string GridColumnNetworkFilterColumnNameCaption { get; set; }

        public string GridColumnControllerFilterColumnNameCaption { get; set; }

        public string GridColumnPersonFilterColumnNameCaption { get; set; }

        public string GridColumnAssetFilterColumnNameCaption { get; set; }

        public string GridColumnGroupFilterColumnNameCaption { get; set; }

        public string GridColumnSourceNullText { get; set; }

        public string GridColumnNotifyLevelCaption { get; set; }

        /// <summary>
        /// The write-only text properties below write directly into toolbar or popup items created
        /// in the constructor.
        /// </summary>
        public string PopupMenuItemSetCategoryText
        {
            set { _categorySubItem.Caption = value; }

        }

        public string PopupMenuItemSetFlagText { get; set; }

        public string PopupMenuItemClearCategoryText { get; set; }

        public string PopupMenuItemClearFlagText { get; set; }

        /// <summary>
        /// Fallback texts given to the info getter when an entry's related object cannot be named.
        /// </summary>
        public string TextUnknownLocalization { get; set; }

        public string TextUnknownSource { get; set; }

        public string TextUnknownCommunicationServer { get; set; }

        public string TextUnknownNetwork { get; set; }

        public string TextUnknownController { get; set; }

        public string TextUnknownPerson { get; set; }

        public string TextUnknownAsset { get; set; }

        public string TextUnknownGroup { get; set; }

        public string ButtonExportText
        {
            set { _btnExport.Caption = value; }
        }

        public string ButtonClearText
        {
            set { _btnClear.Caption = value; }
        }

        public string ButtonViewLayoutManagementText
        {
            set { _viewLayoutSubItem.Caption = value; }
        }

        public string ButtonAddViewLayoutText
        {
            set { _btnAddViewLayout.Caption = value; }
        }

        public string ButtonSaveViewLayoutText
        {
            set { _btnSaveViewLayout.Caption = value; }
        }

        public string ButtonShowColumnChooserText
        {
            set { _btnShowColumnChooser.Caption = value; }
        }

        public string ButtonDeleteViewLayoutText
        {
            set { _btnDeleteViewLayout.Caption = value; }
        }

        public string ButtonShowAllColumnsText
        {
            set { _btnRestoreViewLayout.Caption = value; }
        }

        public string LabelSelectViewLayout
        {
            set { _cmbViews.Caption = value; }
        }

        public string LabelSelectFilter
        {
            set { this._filtersBarItem.Caption = value; }
        }

        public string ComboBoxViewLayoutNullText
        {
            set { _cmbViews.Edit.NullText = value; }
        }

        public string CheckMoveToEndOnNewEventText
        {
            set { _checkOnNewEventMoveToEnd.Caption = value; }
        }

        /// <summary>
        /// Tooltip texts chosen by the flag state in OnToolTipControllerGetActiveObjectInfo.
        /// </summary>
        public string ToolTipClickToSetFlagText { get; set; }

        public string ToolTipClickToClearFlagText { get; set; }

        #endregion

        /// <summary>
        /// Empties the entry and filter lists before base disposal; both may still be null.
        /// </summary>
        public override void DisposeView()
        {
            _eventLogEntryCollection?.Clear();

            this._filters?.Clear();

            base.DisposeView();
        }
        /// <summary>
        /// Cache of lookup data so editors rebuilt by InitGridColumns can be filled again.
        /// </summary>
        private class ViewRepositoryItems
        {
            public IList<ListItem> Severities;
            public IList<ListItem> PersonTypes;
            public IList<EventLogEntryCategory> Categories;
            public IList<ListItem> NotifyLevels;
        }

        /// <summary>
        /// Disposes the designer's component container, which owns imageCollectionAlarm and
        /// ilColumns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer setup called first in the constructor. Some values set here, such as
        /// AutoFocusNewRow, are overridden afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogEntryListView));
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionAlarm = new DevExpress.Utils.ImageCollection(this.components);
            this.ilColumns = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
#pragma warning disable DXCA0001 // Designer unavailable for type 'RepositoryItem'. Click http://www.devexpress.com/kb=T367869 for more details.
            this.splitContainerControl1.SuspendLayout();
#pragma warning restore DXCA0001 // Designer unavailable for type 'RepositoryItem'. Click http://www.devexpress.com/kb=T367869 for more details.
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionAlarm)).BeginInit();
            this.SuspendLayout();
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // barAdd
            // 
            this.barAdd.ImageOptions.ImageIndex = 5;
            // 
            // barEdit
            // 
            this.barEdit.ImageOptions.ImageIndex = 7;
            // 
            // barDelete
            // 
            this.barDelete.ImageOptions.ImageIndex = 6;
            // 
            // barReport
            // 
            this.barReport.ImageOptions.ImageIndex = 1;
            // 
            // barRefresh
            // 
            this.barRefresh.ImageOptions.ImageIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Size = new System.Drawing.Size(743, 380);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            repositoryItemImageComboBox3.AutoHeight = false;
            repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox3.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", (byte)4, 3)});
            repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox3.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox3});
            this.gridControl.Size = new System.Drawing.Size(743, 327);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // barSelectAll
            // 
            this.barSelectAll.ImageOptions.ImageIndex = 4;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblError.Location = new System.Drawing.Point(0, 380);
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", (byte)4, 3)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            this.repositoryItemImageComboBox2.SmallImages = this.imageList;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", (byte)4, 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // imageCollectionAlarm
            // 
            this.imageCollectionAlarm.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionAlarm.ImageStream")));
            this.imageCollectionAlarm.Images.SetKeyName(0, "high.gif");
            // 
            // ilColumns
            // 
            this.ilColumns.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilColumns.ImageStream")));
            this.ilColumns.TransparentColor = System.Drawing.Color.Transparent;
            this.ilColumns.Images.SetKeyName(0, "z2b-16.png");
            this.ilColumns.Images.SetKeyName(1, "z1-16.png");
            this.ilColumns.Images.SetKeyName(2, "Complete.png");
            this.ilColumns.Images.SetKeyName(3, "z3-16.png");
            // 
            // EventLogEntryListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "EventLogEntryListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionAlarm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Removes the communication server and network columns from both the grid and the template
        /// list. Later RestoreLayout and ShowAllColumns calls therefore do not bring them back, and
        /// RestoreLayout drops them from loaded layouts.
        /// </summary>
        public void RemoveColumnsForOrganization()
        {
            RemoveColumn(COMMUNICATION_SERVER_COLUMN_NAME);
            RemoveColumn(NETWORK_COLUMN_NAME);
        }

        /// <summary>
        /// A missing column in either place is skipped without error.
        /// </summary>
        private void RemoveColumn(string fieldName)
        {
            GridColumn gridColumn = gridView.Columns.FirstOrDefault(c => c.FieldName == fieldName);
            if (gridColumn != null)
            {
                gridView.Columns.Remove(gridColumn);
            }
            GridColumn templateColumn = _gridColumnsList.FirstOrDefault(c => c.FieldName == fieldName);
            if (templateColumn != null)
            {
                _gridColumnsList.Remove(templateColumn);
            }
        }

        public void FillInfoGetter(IEventLogEntryInfoGetter entryInfoGetter)
        {
            _entryInfoGetter = entryInfoGetter;
        }

        /// <summary>
        /// Values are byte-typed; the list is cached for RestoreRepositoriesItems.
        /// </summary>
        public void FillSeverities(IList<ListItem> severities)
        {
            _severityRepositoryItem.AddItemsFromListItems(severities, typeof(byte), false);
            _repositoryItems.Severities = severities;
        }

        public void FillNotifyLevels(IList<ListItem> notifyLevels)
        {
            _notifyLevelRepositoryItem.AddItemsFromListItems(notifyLevels, typeof(byte), false);
            _repositoryItems.NotifyLevels = notifyLevels;
        }

        /// <summary>
        /// Virtual so a derived view can change it; the list is cached like the other lookups.
        /// </summary>
        public virtual void FillPersonTypes(IList<ListItem> personTypes)
        {
            _personTypeRepositoryItem.AddItemsFromListItems(personTypes, typeof(byte), false);
            _repositoryItems.PersonTypes = personTypes;
        }

        /// <summary>
        /// Rebuilds the category editor: it clears the items and swatches, then adds one 16x16
        /// swatch with a darker border per category. A null colour becomes ARGB 0, a fully
        /// transparent swatch.
        /// </summary>
        public void FillCategoryGridColumn(IList<EventLogEntryCategory> categories)
        {
            _repositoryItems.Categories = categories;
            _categoryRepositoryItem.Items.Clear();
            _categoryComboBoxImages.Clear();

            foreach (var category in categories)
            {
                var color = Color.FromArgb(category.Color ?? 0);
                var index = _categoryComboBoxImages.Images.Add(
                    ImageHelper.AddBorder(
                        ImageHelper.CreateBitmapFromColor(
                            color,
                            16,
                            16), ControlPaint.Dark(color)));

                _categoryRepositoryItem.Items.Add(new ImageComboBoxItem(category.DisplayName, category.ID, index));
            }
        }

        /// <summary>
        /// The clear item comes first, followed by one item per category, then a group separator
        /// goes before the first category. Item states reflect the entry focused when this runs.
        /// </summary>
        public void FillCategoriesMenu(IList<EventLogEntryCategory> categories)
        {
            _categorySubItem.ClearLinks();

            var clearCategoryItem = CreateClearCategoryItem();
            _categorySubItem.AddItem(clearCategoryItem);

            foreach (var category in categories)
            {
                var categoryItem = CreateButtonItemForCategory(category, clearCategoryItem);
                _categorySubItem.AddItem(categoryItem);
            }

            SetBeginGroupAfterAddingButtons();
        }

        private BarButtonItem CreateClearCategoryItem()
        {
            // Starts disabled; CreateButtonItemForCategory enables it when the focused entry has
            // one of the listed categories.
            var item = new BarButtonItem(_categorySubItem.Manager, PopupMenuItemClearCategoryText) { Enabled = false };
            item.SetSvgImage("clear_circle");
            item.ItemClick += ClearCategoryItemClick;
            return item;
        }

        /// <summary>
        /// The focused entry's current category gets an orange-bordered swatch and bold text, and
        /// is disabled so it cannot be chosen again. Every other category gets a dark-bordered
        /// swatch.
        /// </summary>
        private BarButtonItem CreateButtonItemForCategory(EventLogEntryCategory category, BarButtonItem clearCategoryItem)
        {
            var color = GetColorForCategory(category);

            var item = new BarButtonItem(_categorySubItem.Manager, category.DisplayName) { Tag = category };
            item.ItemClick += OnCategoryChanged;

            //check category for current row
            if (FocusedRow is EventLogEntry entry && entry.CategoryID == category.ID)
            {
                clearCategoryItem.Enabled = true;
                item.Glyph = CreateSquareWithOrangeBorder(color);
                item.Appearance.Font = new Font(item.Font, FontStyle.Bold);
                item.Enabled = false;
            }
            else
            {
                item.Glyph = CreateSquareWithDarkBorder(color);
            }

            return item;
        }

        /// <summary>
        /// Null colour maps to ARGB 0, as in FillCategoryGridColumn.
        /// </summary>
        private Color GetColorForCategory(EventLogEntryCategory category)
        {
            return Color.FromArgb(category.Color ?? 0);
        }

        private Image CreateSquareWithDarkBorder(Color color)
        {
            return ImageHelper.AddBorder(
                ImageHelper.CreateBitmapFromColor(
                    color,
                    16,
                    16), ControlPaint.Dark(color));
        }

        /// <summary>
        /// Orange border of width 4 marks the current category.
        /// </summary>
        private Image CreateSquareWithOrangeBorder(Color color)
        {
            return ImageHelper.AddBorder(
                ImageHelper.CreateBitmapFromColor(
                    color,
                    16,
                    16), Color.Orange,
                4);
        }

        /// <summary>
        /// Link 1 is the first category after the clear item, so this draws a separator only when
        /// at least one category exists.
        /// </summary>
        private void SetBeginGroupAfterAddingButtons()
        {
            //set begin group
            if (_categorySubItem.ItemLinks.Count > 1)
            {
                _categorySubItem.ItemLinks[1].BeginGroup = true;
            }
        }

        private void ClearCategoryItemClick(object sender, ItemClickEventArgs e)
        {
            this.OnClearCategoryCommand();
        }

        /// <summary>
        /// Stores the clicked category from the item Tag before raising the command.
        /// </summary>
        private void OnCategoryChanged(object sender, ItemClickEventArgs e)
        {
            _lastSelectedCategory = e.Item.Tag as EventLogEntryCategory;
            this.OnCategoryChangedCommand();
        }

        /// <summary>
        /// Binds the layouts, then handles three cases. An ID of 0 only refreshes. An ID present in
        /// the list selects it, which raises CmbViewsEditValueChanged once it is attached. An ID
        /// that is absent, for example 7 when the list holds 3 and 5, clears the selection and
        /// notifies the presenter directly.
        /// </summary>
        public void FillEventViewLayouts(IList<EventLogViewLayout> viewLayouts, int lastViewLayoutId)
        {
            var editor = _cmbViews.Edit as RepositoryItemLookUpEdit;
            if (editor != null)
            {
                editor.DataSource = viewLayouts;

                //select null if there wasn't selected view layout
                if (lastViewLayoutId == 0)
                {
                    _cmbViews.Refresh();
                }
                else if (viewLayouts.FirstOrDefault(layout => layout.ID == lastViewLayoutId) is not null)
                {
                    _cmbViews.EditValue = lastViewLayoutId;
                }
                else
                {
                    _cmbViews.EditValue = null;
                    OnChangeViewLayoutCommand();
                }
            }
        }

        /// <summary>
        /// Rebinds the filter list and selects the given ID with the change handler detached, so
        /// this programmatic selection does not raise OnChangeFilter.
        /// </summary>
        public void FillFilters(IList<EventLogFilter> filters, int selectedFilterId)
        {
            this._filters = new BindingList<EventLogFilter>(filters);
            _lueFilters.DataSource = this._filters;
            this._filtersBarItem.EditValueChanged -= LueFiltersEditValueChanged;
            this._filtersBarItem.EditValue = selectedFilterId;
            this._filtersBarItem.EditValueChanged += LueFiltersEditValueChanged;
        }

        public void SetMoveToEndBehaviour(bool moveToEnd)
        {
            _checkOnNewEventMoveToEnd.Checked = moveToEnd;
        }

        #region Properties

        public EventLogEntryCategory LastSelectedCategory
        {
            get { return _lastSelectedCategory; }
        }

        public bool IsAnyEntriesOnView
        {
            get { return _eventLogEntryCollection != null && _eventLogEntryCollection.Any(); }
        }

        public bool MoveToEndOnNewEvent
        {
            get { return _checkOnNewEventMoveToEnd.Checked; }
        }

        public int? SelectedViewLayoutId
        {
            // Converts the lookup EditValue to a nullable int; nothing selected means no layout.
            get { return _cmbViews.EditValue.AsNullableIntValue(); }
        }

        #endregion

        /// <summary>
        /// Serialised grid layout that RestoreLayout accepts.
        /// </summary>
        public byte[] GetCurrentLayout()
        {
            return gridView.GetLayout();
        }

        /// <summary>
        /// Restores the layout in one update, then fixes each column. Every column filters by
        /// Contains, date columns get the current culture pattern again, and a Details column is
        /// renamed to DETAILS_COLUMN_NAME and made unbound. Finally the column set is reconciled
        /// with the template list.
        /// </summary>
        public void RestoreLayout(byte[] layout)
        {
            gridView.BeginUpdate();

            // actual restore grid layout and columns 
            gridView.RestoreLayout(layout);

            foreach (GridColumn column in gridView.Columns)
            {
                // filter all columns by contained text
                column.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;

                // Virtual per-column hook; it has no body in this class.
                this.HideColumnsNotUsedInLite(column);

                // set LoggedOn column as It was at first creation
                if (column.FieldName == "LoggedOn" || column.FieldName == LOGGED_ON_UTC_COLUMN_NAME)
                {
                    column.DisplayFormat.FormatString = CreateDateTimePattern();
                    column.DisplayFormat.FormatType = FormatType.DateTime;
                }
                else if (column.FieldName == DETAILS_COLUMN_NAME || column.FieldName == "Details")
                {
                    column.FieldName = DETAILS_COLUMN_NAME;
                    column.UnboundType = UnboundColumnType.String;
                }
            }

            // set access to person column
            _personColumn.Link(PERSON_OBJECT_TYPE, PERSON_COLUMN_NAME, "PersonID");

            // Reconciliation by field name. If a layout has A and B and the template list has B
            // and C, then C is added hidden and A is removed.
            var fieldNamesOfLoadedColumns = gridView.Columns.Select(column => column.FieldName).ToArray();
            this.AddColumnsThatAreOnColumnsListButWereNotLoaded(fieldNamesOfLoadedColumns);
            this.RemoveColumnsThatAreNotOnColumnsListButWereLoaded(fieldNamesOfLoadedColumns);

            gridView.EndUpdate();
        }

        /// <summary>
        /// Adds template columns missing from the layout as hidden, but still available in the
        /// column chooser.
        /// </summary>
        private void AddColumnsThatAreOnColumnsListButWereNotLoaded(string[] fieldNamesOfLoadedColumns)
        {
            foreach (var column in _gridColumnsList)
            {
                if (!fieldNamesOfLoadedColumns.Contains(column.FieldName))
                {
                    column.Visible = false;
                    column.VisibleInCustomizationForm(true);
                    this.AddColumnToGrid(column);
                }
            }
        }

        /// <summary>
        /// Removes loaded columns whose field names are not in the template list, such as columns
        /// dropped by RemoveColumnsForOrganization.
        /// </summary>
        private void RemoveColumnsThatAreNotOnColumnsListButWereLoaded(string[] fieldNamesOfLoadedColumns)
        {
            var fieldNamesOfAvailableColumns = _gridColumnsList.Select(column => column.FieldName).ToList();
            foreach (var fieldNameOfLoadedColumn in fieldNamesOfLoadedColumns.Where(fieldNameOfLoadedColumn => !fieldNamesOfAvailableColumns.Contains(fieldNameOfLoadedColumn)))
            {
                var column = gridView.Columns.ColumnByFieldName(fieldNameOfLoadedColumn);
                if (column is not null)
                {
                    gridView.Columns.Remove(column);
                }
            }
        }


        /// <summary>
        /// Selects the last layout, but only when the lookup's DataSource is an IList of layouts
        /// and is not empty.
        /// </summary>
        public void SelectLastEventLogViewLayout()
        {
            var repositoryItemLookUpEdit = _cmbViews.Edit as RepositoryItemLookUpEdit;

            if (repositoryItemLookUpEdit?.DataSource is { } dataSource)
            {
                if (dataSource is IList<EventLogViewLayout> dataSourceAsList)
                {
                    var lastLayout = dataSourceAsList.LastOrDefault();

                    if (lastLayout is not null)
                    {
                        this._cmbViews.EditValue = lastLayout.ID;
                    }
                }
            }
        }

        protected virtual void HideColumnsNotUsedInLite(GridColumn column)
        {

        }

        #region IEventLogEntryListView Members


        /// <summary>
        /// Clears the layout selection; the change handler reports it if attached.
        /// </summary>
        public void ClearSelectedLayout()
        {
            this._cmbViews.EditValue = null;
        }

        /// <summary>
        /// Reopens the find panel; it does not change the selected filter.
        /// </summary>
        public void ChangeFilter()
        {
            this.ShowFindPanel();
        }

        /// <summary>
        /// Renames the matching filter, and calls ResetItem so the binding list reports the change,
        /// then refreshes the toolbar editor. An unknown ID is ignored.
        /// </summary>
        public void SetFilterName(int filterId, string filterName)
        {
            var filter = this._filters.FirstOrDefault(f => f.ID == filterId);
            if (filter != null)
            {
                filter.Name = filterName;
                this._filters.ResetItem(this._filters.IndexOf(filter));
                this._filtersBarItem.Refresh();
            }
        }

        /// <summary>
        /// Appends the filter and selects it; the attached change handler then raises
        /// OnChangeFilter. Nothing happens before FillFilters has run.
        /// </summary>
        public void AddFilterAndSelectIt(EventLogFilter filter)
        {
            if (this._filters != null && this._filtersBarItem != null)
            {
                this._filters.Add(filter);
                this._filtersBarItem.EditValue = filter.ID;
            }
        }

        /// <summary>
        /// Index 2 is the edit glyph button added in CreateSelectFilterToolbarItem.
        /// </summary>
        public void EnableFilterEditButton()
        {
            this._lueFilters.Buttons[2].Enabled = true;
            this._filtersBarItem.Refresh();
        }

        public void DisableFilterEditButton()
        {
            this._lueFilters.Buttons[2].Enabled = false;
            this._filtersBarItem.Refresh();
        }

        #endregion

        /// <summary>
        /// Removes the layout with the given ID from the lookup's bound list in place, if the list
        /// holds one.
        /// </summary>
        public void DeleteEventLogViewLayoutFromView(int lastDeletedViewLayoutId)
        {
            var repositoryItemLookUpEdit = _cmbViews.Edit as RepositoryItemLookUpEdit;

            if (repositoryItemLookUpEdit?.DataSource is { } dataSource)
            {
                if (dataSource is IList<EventLogViewLayout> dataSourceAsList)
                {
                    var layoutToRemove =
                        dataSourceAsList.FirstOrDefault(layout => layout.ID == lastDeletedViewLayoutId);

                    if (layoutToRemove is not null)
                    {
                        dataSourceAsList.Remove(layoutToRemove);
                    }
                }
            }
        }

        public void SetSaveLayoutCommandState(CommandState commandState)
        {
            _btnSaveViewLayout.Enabled = IsEnabled(commandState);
        }

        public void SetDeleteLayoutCommandState(CommandState commandState)
        {
            _btnDeleteViewLayout.Enabled = IsEnabled(commandState);
        }

        /// <summary>
        /// Disposes the check item instead of setting its visibility.
        /// </summary>
        public void HideMoveToEndButton()
        {
            _checkOnNewEventMoveToEnd?.Dispose();
        }

        public void HideExportButton()
        {
            _btnExport.Visibility = BarItemVisibility.Never;
        }

        public void HideClearButton()
        {
            _btnClear.Visibility = BarItemVisibility.Never;
        }

        public void EnableClearButton()
        {
            _btnClear.Enabled = true;
        }

        public void DisableClearButton()
        {
            _btnClear.Enabled = false;
        }

        /// <summary>
        /// Rebuilds every template column, including new editors, makes them all visible and
        /// refreshes data. It then re-applies the cached lookup lists so the new editors get their
        /// items back.
        /// </summary>
        public void ShowAllColumns()
        {
            ClearGridColumns();
            InitGridColumns();

            foreach (var column in _gridColumnsList)
            {
                if (column != null)
                {
                    //show column
                    column.Visible = true;
                }
            }

            gridView.RefreshData();

            RestoreRepositoriesItems();
        }

        /// <summary>
        /// Looks the column up by field name and sets LoggedOn to sort by value, descending.
        /// </summary>
        public void SetDefaultSortDescendingOnLoggedOnColumn()
        {
            gridView.Columns["LoggedOn"].SortMode = ColumnSortMode.Value;
            gridView.Columns["LoggedOn"].SortOrder = ColumnSortOrder.Descending;
        }

        /// <summary>
        /// Also hides the base notification column whenever columns are cleared.
        /// </summary>
        protected override void ClearGridColumns()
        {
            base.ClearGridColumns();
            notificationColumn.Visible = false;
        }

        private void RestoreRepositoriesItems()
        {
            FillSeverities(_repositoryItems.Severities);
            FillPersonTypes(_repositoryItems.PersonTypes);
            FillCategoryGridColumn(_repositoryItems.Categories);
            FillNotifyLevels(_repositoryItems.NotifyLevels);
        }

        /// <summary>
        /// Gives keyboard focus to the grid control so the focused row stays highlighted.
        /// </summary>
        public void KeepRowFocusForEventOnlineMonitoring()
        {
            this.gridControl.Focus();
        }

        public bool IsMonitoringViewVisibleTab { private get; set; }

        public bool IsMonitoring { get; set; }

        /// <summary>
        /// Returns a snapshot copy, so changes to the returned list do not reach the grid.
        /// </summary>
        public IList<EventLogEntry> EntriesOnView
        {
            get { return _eventLogEntryCollection.ToList(); }
        }

        /// <summary>
        /// Converts the filter lookup EditValue to an int for the presenter.
        /// </summary>
        public int FilterId
        {
            get { return this._filtersBarItem.EditValue.AsIntValue(); }
        }

        public int GridViewListCount
        {
            get { return gridView.RowCount; }
        }

        public int GetSelectedLinkObjectId
        {
            get { return SelectedLinkObjectId; }
        }

        /// <summary>
        /// Selecting through EditValue raises OnChangeFilter through the attached handler.
        /// </summary>
        public void LoadLastSavedFilter(int savedFilterId)
        {
            this._filtersBarItem.EditValue = savedFilterId;
        }

        /// <summary>
        /// Trims the list to the given count inside one grid update, run through _invoker.
        /// </summary>
        public void LeaveLast(int eventsCountLimit)
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                gridView.BeginUpdate();
                _eventLogEntryCollection.LeaveLast(eventsCountLimit);
                gridView.EndUpdate();
            });
        }

        /// <summary>
        /// Focused row as an entry, or null; flag clicks act on this and not on the clicked row.
        /// </summary>
        private EventLogEntry CurrentEntry
        {
            get { return FocusedRow as EventLogEntry; }
        }

        /// <summary>
        /// The On* methods below forward to the presenter; with no handler set they do nothing.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnCategoryChangedCommand()
        {
            EventsHandler?.OnCategoryChangedCommand();
        }

        public void OnClearCategoryCommand()
        {
            EventsHandler?.OnClearCategoryCommand();
        }

        public void OnSetFlag()
        {
            EventsHandler?.OnSetFlag();
        }

        public void OnClearFlagCommand()
        {
            EventsHandler?.OnClearFlagCommand();
        }

        public void OnAddViewLayoutCommand()
        {
            EventsHandler?.OnAddViewLayoutCommand();
        }

        public void OnSaveViewLayoutCommand()
        {
            EventsHandler?.OnSaveViewLayoutCommand();
        }

        public void OnDeleteViewLayoutCommand()
        {
            EventsHandler?.OnDeleteViewLayoutCommand();
        }

        public void OnChangeViewLayoutCommand()
        {
            EventsHandler?.OnChangeViewLayoutCommand();
        }

        public void OnShowAllColumnsCommand()
        {
            EventsHandler?.OnShowAllColumnsCommand();
        }

        public void OnChangeMoveToEndBehaviourCommand()
        {
            EventsHandler?.OnChangeMoveToEndBehaviourCommand();
        }

        public void OnExportCommand()
        {
            EventsHandler?.OnExportCommand();
        }

        public void OnClearEventLogCommand()
        {
            EventsHandler?.OnClearEventLogCommand();
        }

        public void OnChangeFilter()
        {
            EventsHandler?.OnChangeFilter();
        }

        public void OnShowFilterAddView()
        {
            EventsHandler?.OnShowFilterAddView();
        }

        public void OnShowFilterEditView()
        {
            EventsHandler?.OnShowFilterEditView();
        }
    }
}

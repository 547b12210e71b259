/*
 * A DevExpress user control that shows the live state of access doors in a grid and lets the
 * operator filter the doors, read each door's newest unconfirmed alarm and raise commands. The
 * presenter first fills the lookup lists, the filter entries, the alarm dictionary and the full
 * list of door states. After that, incremental add, update, remove and alarm calls arrive and are
 * marshalled onto the UI thread through the invoker. Two lists are kept: _allDoorStates holds
 * every state, and _filteredDoorStates is the BindingList bound to the grid, holding only doors
 * whose IDs are in SelectedFilterItems. Toolbar buttons, the right-click popup and the preview
 * cells do not act themselves; they forward to the matching method on EventsHandler.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Enumerations.Helper;

namespace Dratara.Cytabex.Presentation.WindowsForms.Common.Views
{
    public partial class DoorsMonitorView : Dratara.Presentation.WindowsForms.Core.View, IDoorsMonitorView
    {
        #region Fields
        /// <summary>
        /// Full, unfiltered set of door states. FillDoorStates creates it as its own copy, and
        /// later incremental calls edit that copy, so these calls require FillDoorStates to have
        /// run first.
        /// </summary>
        private IList<AccessDoorObjectState> _allDoorStates;
        /// <summary>
        /// Bound to the grid as its DataSource. Because it is a BindingList, Add and Remove on it
        /// show up in the grid without rebinding; in-place replacements are followed by an explicit
        /// RefreshDataSource.
        /// </summary>
        private BindingList<AccessDoorObjectState> _filteredDoorStates;
        /// <summary>
        /// Door ID mapped to that door's newest unconfirmed alarm. The cell painter, the unbound
        /// Alarm column, the confirm button and RefreshConfirmButtonAsync all read it, so it must
        /// be filled by FillDoorAlarms before the grid draws.
        /// </summary>
        private ConcurrentDictionary<int, Alarm> _newestNotConfirmedAlarmsByDoorId;
        /// <summary>
        /// Serialises the background tasks started by RefreshConfirmButtonAsync.
        /// </summary>
        private readonly object _lockToRefreshConfirmButton = new object();
        private readonly Invoker _invoker;

        /// <summary>
        /// Popup check list of doors plus a lookup of saved filters, hosted in the toolbar by
        /// InsertFilterControl.
        /// </summary>
        private NamedEntityFilteredCheckedListControl _filterCheckedListControl;
        private BarEditItem _barItem;

        private bool _canOperatorConfirm;
        private Alarm _alarmToConfirm;
        /// <summary>
        /// Volatile, so any thread that reads CursorOnLatestChange sees the last value written by
        /// the check item.
        /// </summary>
        private volatile bool _cursonOnLatestChange;
        #endregion

        /// <summary>
        /// Order matters: InsertFilterControl edits barManager1, which only exists after
        /// InitializeComponent. The preview editor replaces the column editor set by the designer.
        /// </summary>
        public DoorsMonitorView()
        {
            // Makes sure the list is never null, because GetFilteredDoorStates and DoAddNewState
            // call Contains on it without checking.
            if (SelectedFilterItems == null)
            {
                SelectedFilterItems = new List<int>();
            }

            InitializeComponent();
            InitializeImages();
            InsertFilterControl();
            _invoker = new Invoker(this);

            gridView1.FocusedRowChanged += FocusedChanged;
            gridColumnShowPreview.ColumnEdit = CreatePreviewIconRepositoryItem();
            gridView1.OptionsMenu.EnableColumnMenu = false;
        }

        /// <summary>
        /// Assigns SVG icons by system-object code and optional action or command code, since the
        /// designer gives these buttons captions only.
        /// </summary>
        private void InitializeImages()
        {
            btnRemoteCommand.SetSvgImage(RacsSystemObjectCodes.AccessDoor);
            btnShowAlarms.SetSvgImage(RacsSystemObjectCodes.Alarm);
            btnConfirmAlarm.SetSvgImage(RacsSystemObjectCodes.Alarm, (short) RacsExecutableActions.Confirm);
            btnReport.SetSvgImage(StandardCommands.Report);
            btnHelp.SetSvgImage(CommonSystemImages.Help);
            btnCheckCursorOnLatestChange.SetSvgImage(CommonSystemImages.Check);
            btnShowLog.SetSvgImage(RacsSystemObjectCodes.AccessPoint, (short) RacsCommands.AccessObjectStateLog);
        }

        /// <summary>
        /// When the focused row is a door, only Show alarms is enabled here; the Remote command
        /// button keeps whatever state SetCommandState gave it. Focus on no row, or on a non-door
        /// row, disables both buttons. The confirm button is re-evaluated in either case.
        /// </summary>
        private void FocusedChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridView1.GetRow(e.FocusedRowHandle) is AccessDoorObjectState)
            {
                btnShowAlarms.Enabled = true;
            }
            else
            {
                btnRemoteCommand.Enabled = false;
                btnShowAlarms.Enabled = false;
            }

            RefreshConfirmButtonAsync();
        }

        /// <summary>
        /// Image combo for the unbound Boolean preview column. Its single item has the value true
        /// and image index 0, so a cell whose unbound value is true shows the device icon, and a
        /// false cell matches no item and stays blank.
        /// </summary>
        private RepositoryItemImageComboBox CreatePreviewIconRepositoryItem()
        {
            var imageCollection = new ImageCollection();
            imageCollection.AddImage(SystemImageService.GetSvgSystemObjectImage((short) RacsSystemObjectCodes.Device).ToBitmap());

            var item = RepositoryItemHelper.CreateItemImageComboBox(imageCollection);
            item.GlyphAlignment = HorzAlignment.Center;
            item.Items.Add(new ImageComboBoxItem(String.Empty, true, 0));

            // With no buttons and read-only set, the cell only shows the glyph; clicks are handled
            // by GridView_RowCellClick.
            item.Buttons.Clear();
            item.HotTrackItems = true;
            item.ReadOnly = true;

            return item;
        }

        /// <summary>
        /// Builds the door filter at run time: the check list sits in a popup container, the
        /// container is opened by a popup edit with an OK button, and that edit is wrapped in a
        /// 500-pixel bar item.
        /// </summary>
        private void InsertFilterControl()
        {
            _filterCheckedListControl = new NamedEntityFilteredCheckedListControl(true);
            _filterCheckedListControl.FilterSelector.CustomDisplayText += CustomTextOnFilterSelector;
            _filterCheckedListControl.Dock = DockStyle.Fill;
            _filterCheckedListControl.FilterSelector.Properties.Columns.Clear();
            var nameColInfo = new LookUpColumnInfo("DisplayName") {Caption = String.Empty};
            _filterCheckedListControl.FilterSelector.Properties.Columns.Add(nameColInfo);
            _filterCheckedListControl.FilterSelector.EditValueChanged += ChangeFilter;
            var popupControl = new PopupContainerControl {Name = "popupContainerControl"};
            popupControl.Controls.Add(_filterCheckedListControl);
            var repoitem = new RepositoryItemPopupContainerEditOKButton {ShowOkButton = true};
            // Closed commits or rolls back the check-list edits, and Popup saves the state that a
            // rollback returns to.
            repoitem.Closed += ApplyFilterAction;
            repoitem.Popup += OnFilterPopup;
            repoitem.CustomDisplayText += CustomTextOnPopupFilterSelector;
            repoitem.Name = "popupSelectObjects";
            repoitem.PopupControl = popupControl;
            repoitem.PopupFormMinSize = new Size(500, 300);

            _barItem = new BarEditItem {Caption = String.Empty, Glyph = null, Alignment = BarItemLinkAlignment.Default, PaintStyle = BarItemPaintStyle.CaptionGlyph, Edit = repoitem, Width = 500};
            // Index 1 in both the item list and the links of Bars[0] (bar2, the only bar the
            // manager owns) puts the filter edit right after the Filter label and before Remote
            // command.
            barManager1.Items.Insert(1, _barItem);
            var pi = new LinkPersistInfo(_barItem) {BeginGroup = false};
            barManager1.Bars[0].LinksPersistInfo.Insert(1, pi);
            FilterBarLabel.TextAlignment = StringAlignment.Far;
        }

        /// <summary>
        /// Snapshot taken on every opening so that a cancelled popup can undo only the changes made
        /// during that opening.
        /// </summary>
        private void OnFilterPopup(object sender, EventArgs e)
        {
            _filterCheckedListControl.SaveCurrentDataSourceState();
        }

        /// <summary>
        /// The closed popup edit shows the names of the checked doors, as composed by the check
        /// list.
        /// </summary>
        private void CustomTextOnPopupFilterSelector(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = _filterCheckedListControl.GetCheckedEntitiesText();
        }

        /// <summary>
        /// Shows the saved filter's Name in the lookup instead of its default text.
        /// </summary>
        private void CustomTextOnFilterSelector(object sender, CustomDisplayTextEventArgs e)
        {
            if (((LookUpEdit)sender).EditValue is EventLogFilter selectedItem) e.DisplayText = selectedItem.Name;
        }

        /// <summary>
        /// Picking a saved filter rechecks the doors from its comma-separated Doors field. For
        /// example, Doors "3,7" checks doors 3 and 7 only. A null filter, ID -1 or an empty Doors
        /// field checks every door. int.Parse throws if an entry is not a number.
        /// </summary>
        private void ChangeFilter(object sender, EventArgs e)
        {
            var selectedItem = _filterCheckedListControl.FilterSelector.EditValue as EventLogFilter;

            _filterCheckedListControl.UnselectAll();
            if (selectedItem == null || selectedItem.ID == -1 || String.IsNullOrEmpty(selectedItem.Doors))
            {
                _filterCheckedListControl.SelectAll();
                return;
            }

            var ids = Array.ConvertAll(selectedItem.Doors.Split(','), str => int.Parse(str));
            _filterCheckedListControl.Select(ids);
        }

        /// <summary>
        /// Normal is the OK close: the checked IDs become the new filter and the grid is rebuilt.
        /// Any other close mode restores the snapshot from OnFilterPopup, leaves
        /// SelectedFilterItems unchanged and returns focus to the grid.
        /// </summary>
        private void ApplyFilterAction(object sender, ClosedEventArgs e)
        {
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                SelectedFilterItems = _filterCheckedListControl.GetCheckedEntitiesIds();
                FilterData();
            }
            else
            {
                _filterCheckedListControl.RollbackChanges();
                gridControl1.Focus();
            }
        }

        /// <summary>
        /// Rebinds the grid to a new filtered list. Edits made later go to this new BindingList,
        /// because _filteredDoorStates is replaced here.
        /// </summary>
        public void FilterData()
        {
            _filteredDoorStates = GetFilteredDoorStates();
            gridControl1.DataSource = _filteredDoorStates;
            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Keeps the order of _allDoorStates. Example: states for doors 1, 2 and 3 with
        /// SelectedFilterItems [1, 3] give a list holding the states of doors 1 and 3. An empty
        /// filter gives an empty grid.
        /// </summary>
        private BindingList<AccessDoorObjectState> GetFilteredDoorStates()
        {
            var result = new BindingList<AccessDoorObjectState>();

            foreach (AccessDoorObjectState doorState in _allDoorStates)
            {
                if (SelectedFilterItems.Contains(doorState.DoorID))
                {
                    result.Add(doorState);
                }
            }

            return result;
        }

        public List<int> SelectedFilterItems { get; set; }

        /// <summary>
        /// Pushes stored IDs into the check list, for example after the presenter restores them. An
        /// empty list leaves the check state untouched.
        /// </summary>
        public void InitSelectFilterItems()
        {
            if (SelectedFilterItems != null && SelectedFilterItems.Count > 0)
            {
                _filterCheckedListControl.Select(SelectedFilterItems.ToArray());
            }
        }

        public void RefreshFilter()
        {
            _barItem.Refresh();
        }

        /// <summary>
        /// LinksPersistInfo[1] is barShowAlarms, the second link of the popup menu in the designer,
        /// so the toolbar and context-menu copies stay in step.
        /// </summary>
        public void SetEnableDoorAlarmButtons(bool enabled)
        {
            btnShowAlarms.Enabled = popupMenu.LinksPersistInfo[1].Item.Enabled = enabled;
        }

        public string SelectFilterText
        {
            set => _filterCheckedListControl.FilterSelector.Properties.NullText = value;
        }

        public EventLogFilter SelectedFilter
        {
            get => (EventLogFilter) _filterCheckedListControl.FilterSelector.EditValue;
            set => _filterCheckedListControl.FilterSelector.EditValue = value;
        }

        #region Hadlers

        private void BtnHelpItemClick(object sender, ItemClickEventArgs e)
        {
            OnHelpCommand();
        }

        private void BtnRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            OnExecuteRemoteCommand();
        }

        private void BtnShowAlarmsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAlarms();
        }

        /// <summary>
        /// Stores the alarm before raising OnConfirmAlarm so the handler can read it through
        /// AlarmToConfirm. With no focused door, SelectedDoorId is -1, the lookup fails and nothing
        /// is raised.
        /// </summary>
        private void BtnConfirmAlarmItemClick(object sender, ItemClickEventArgs e)
        {
            if (_newestNotConfirmedAlarmsByDoorId.TryGetValue(SelectedDoorId, out var alarm) && alarm != null)
            {
                _alarmToConfirm = alarm;
                OnConfirmAlarm();
            }
        }

        private void BtnCheckCursorOnLatestChangeCheckedChanged(object sender, ItemClickEventArgs e)
        {
            CursorOnLatestChange = btnCheckCursorOnLatestChange.Checked;
        }

        /// <summary>
        /// Colours the state cells and marks doors that have an unconfirmed alarm. Negative row
        /// handles, such as the auto-filter row, are skipped before any cell value is cast.
        /// </summary>
        private void GridView1CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (sender is GridView gridView)
            {
                gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            }

            if (e.RowHandle < 0)
            {
                return;
            }

            // Matching by field name relies on the designer's FieldName values DoorOpenState and
            // DoorLockMode; the cell value is unboxed straight to the enum.
            if (e.Column.FieldName == nameof(AccessDoorObjectState.DoorOpenState))
            {
                e.Appearance.BackColor = GetBackColor((DoorOpenState) e.CellValue);
            }
            else if (e.Column.FieldName == nameof(AccessDoorObjectState.DoorLockMode))
            {
                e.Appearance.BackColor = GetBackColor((DoorLockMode) e.CellValue);
            }
            else if (e.Column == gridColumnAlarm)
            {
                // Tomato marks the Alarm cell exactly when the door has an entry in the
                // dictionary, the same test that fills the cell text.
                if (gridView1.GetRow(e.RowHandle) is AccessDoorObjectState doorObjectState &&
                    _newestNotConfirmedAlarmsByDoorId.ContainsKey(doorObjectState.DoorID))
                {
                    e.Appearance.BackColor = Color.Tomato;
                }
            }
        }

        private Color GetBackColor(DoorOpenState doorOpenState)
        {
            return RacsSystemColors.GetFor(doorOpenState);
        }

        private Color GetBackColor(DoorLockMode doorLockMode)
        {
            return RacsSystemColors.GetFor(doorLockMode);
        }

        /// <summary>
        /// Subscribed only in FillDoorStates, after the first binding, and forwards focus changes
        /// to the events handler.
        /// </summary>
        private void GridViewFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            OnSelectedRowChanged();
        }

        /// <summary>
        /// Supplies values for the two unbound columns; IsGetData is false when the grid is writing
        /// a value back, and that case is ignored.
        /// </summary>
        private void GridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData)
            {
                return;
            }

            var doorState = e.Row as AccessDoorObjectState;
            if (doorState == null)
            {
                return;
            }

            if (e.Column == gridColumnShowPreview)
            {
                // The Boolean result selects the preview editor's icon: true shows the device
                // image, false shows nothing.
                e.Value = IdsOfDoorsForWhichVideoLinkExists.Contains(doorState.DoorID);
            }
            else if (e.Column == gridColumnAlarm)
            {
                // A door without an unconfirmed alarm leaves the value unset, so its Alarm cell is
                // empty.
                if (_newestNotConfirmedAlarmsByDoorId.TryGetValue(doorState.DoorID, out var alarm))
                {
                    e.Value = alarm.UserFriendlyDescription;
                }
            }
        }

        private void GridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only a left click on a preview cell of a door that has a video link raises
            // OnShowPreview; blank preview cells do nothing.
            if (e.Button == MouseButtons.Left && e.Column == gridColumnShowPreview)
            {
                var accessDoorObjectState = gridView1.GetRow(e.RowHandle) as AccessDoorObjectState;

                if (accessDoorObjectState != null && IdsOfDoorsForWhichVideoLinkExists.Contains(accessDoorObjectState.DoorID))
                {
                    OnShowPreview();
                }
            }
        }

        /// <summary>
        /// The context menu opens for a right click on a data row (handle at least 0) or on the
        /// empty area below the rows, not on headers or the auto-filter row.
        /// </summary>
        private void OnGridMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var info = gridControl1.GetViewAt(e.Location) as GridView;
                int x = e.X, y = e.Y;
                GridHitInfo hitInfo = info?.CalcHitInfo(x, y);
                if (hitInfo != null && (hitInfo.InRow && hitInfo.RowHandle >= 0 || hitInfo.HitTest == GridHitTest.EmptyRow))
                {
                    // The hit point is in grid coordinates, so it is converted to screen
                    // coordinates for ShowPopup.
                    popupMenu.ShowPopup(gridControl1.PointToScreen(new Point(x, y)));
                }
            }
        }

        #endregion

        /// <summary>
        /// Maps command states from the presenter onto the buttons; codes not listed are ignored.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short) RacsCommands.AccessObjectStateLogRequest:
                    btnShowLog.Visibility = IsVisible(commandState);
                    btnShowLog.Enabled = IsEnabled(commandState);
                    break;
                // Drives both the toolbar button and popup link 0 (barRemoteCommand). IsVisible
                // returns Never for Disabled, so once this command is disabled the guard blocks
                // any later change and both entries stay hidden. Tag keeps whether the command was
                // allowed.
                case 1154:
                    if (btnRemoteCommand.Visibility != BarItemVisibility.Never)
                    {
                        btnRemoteCommand.Enabled = IsEnabled(commandState);
                        btnRemoteCommand.Visibility = IsVisible(commandState);
                        popupMenu.LinksPersistInfo[0].Item.Enabled = IsEnabled(commandState);
                        popupMenu.LinksPersistInfo[0].Item.Visibility = IsVisible(commandState);
                        popupMenu.LinksPersistInfo[0].Item.Tag = commandState != CommandState.Disabled;
                    }

                    break;
            }
        }

        /// <summary>
        /// Disabled hides the item entirely; every other state shows it.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            return (commandState == CommandState.Disabled) ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        public new IDoorsMonitorViewEvents EventsHandler
        {
            get => (IDoorsMonitorViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        ///<summary>Повышает на View валидаторы для контролов</summary>
        public void ShowValidatingErrors(ValidationResult validationResult)
        {
            // A null result leaves any existing marks in place; ClearValidatingErrors removes
            // them.
            if (validationResult != null)
            {
                if (validationResult.HasErrors() || validationResult.HasWarnings() || validationResult.HasInformations())
                {
                    foreach (var control in new Control[0])
                    {
                        var tag = control.Tag.ToString();
                        string
                            err = validationResult.GetPropertyValidationErrorMessage(tag),
                            warn = validationResult.GetPropertyValidationWarningMessage(tag),
                            info = validationResult.GetPropertyValidationInformationMessage(tag);

                        if (!String.IsNullOrEmpty(err))
                        {
                            errorProvider.SetError(control, err, ErrorType.Critical);
                            control.Paint += OnPaintControl;
                        }

                        if (!String.IsNullOrEmpty(warn))
                        {
                            errorProvider.SetError(control, warn, ErrorType.Warning);
                        }

                        if (!String.IsNullOrEmpty(info))
                        {
                            errorProvider.SetError(control, info, ErrorType.Information);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws a 2-pixel red frame that skips the 16 pixels on the left of the clip area. For
        /// example, a clip from x 0 with width 200 is framed from x 16 with width 184.
        /// </summary>
        private void OnPaintControl(object sender, PaintEventArgs e)
        {
            Rectangle rect = e.ClipRectangle;
            rect.X = rect.X + 16;
            rect.Width = rect.Width - 16;
            ControlPaint.DrawBorder(e.Graphics, rect,
                Color.Red, 2, ButtonBorderStyle.Solid,
                Color.Red, 2, ButtonBorderStyle.Solid,
                Color.Red, 2, ButtonBorderStyle.Solid,
                Color.Red, 2, ButtonBorderStyle.Solid);
        }

        ///<summary>Очищает на View валидаторы для контролов</summary>
        public void ClearValidatingErrors()
        {
            // Paint handlers are detached first, while the error provider can still list the
            // marked controls.
            foreach (Control control in errorProvider.GetControlsWithError())
            {
                control.Paint -= OnPaintControl;
            }

            errorProvider.ClearErrors();
        }

        /// <summary>
        /// Copies the input so incremental edits never touch the caller's list. With no stored
        /// filter every door is checked, so the first load shows all doors; SelectedFilterItems is
        /// then read back from the check list.
        /// </summary>
        public void FillDoorStates(IList<AccessDoorObjectState> doorStates)
        {
            _allDoorStates = doorStates.ToList();

            if (SelectedFilterItems == null || SelectedFilterItems.Count == 0)
            {
                _filterCheckedListControl.SelectAll();
            }
            SelectedFilterItems = _filterCheckedListControl.GetCheckedEntitiesIds();
            FilterData();
            gridView1.FocusedRowChanged += GridViewFocusedRowChanged;
        }

        /// <summary>
        /// Replaces the whole dictionary with a concurrent copy; later alarms arrive one at a time
        /// through SetAlarmForDoor and RemoveAlarmForDoor.
        /// </summary>
        public void FillDoorAlarms(IDictionary<int, Alarm> newestNotConfirmedAlarmsByDoorId)
        {
            _newestNotConfirmedAlarmsByDoorId = new ConcurrentDictionary<int, Alarm>(newestNotConfirmedAlarmsByDoorId);
        }

        /// <summary>
        /// Each list item's Value must parse as a byte (0 to 255), otherwise byte.Parse throws
        /// partway through and the list stays partly filled.
        /// </summary>
        public void FillDoorOpenStates(IList<ListItem> doorOpenStates)
        {
            repositoryItemImageComboBox1.Items.Clear();
            foreach (var eachDataStateListItem in doorOpenStates)
            {
                repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem(eachDataStateListItem.Name,
                    byte.Parse(eachDataStateListItem.Value)));
            }
        }

        public void FillDoorLockModes(IList<ListItem> doorLockModes)
        {
            repositoryItemImageComboBox2.Items.Clear();
            foreach (var eachDataStateListItem in doorLockModes)
            {
                repositoryItemImageComboBox2.Items.Add(new ImageComboBoxItem(eachDataStateListItem.Name,
                    byte.Parse(eachDataStateListItem.Value)));
            }
        }

        /// <summary>
        /// InvokeOrRun lets these callers run on any thread while the lists and the grid are edited
        /// on the UI thread.
        /// </summary>
        public void AddNewDoorStates(IList<AccessDoorObjectState> doorStates)
        {
            _invoker.InvokeOrRun(() => DoAddNewDoorStates(doorStates));
        }

        private void DoAddNewDoorStates(IList<AccessDoorObjectState> doorStates)
        {
            foreach (AccessDoorObjectState doorState in doorStates)
            {
                DoAddNewState(doorState);
            }
        }

        /// <summary>
        /// Every new state goes to the full list, but the grid shows it only if its door is in the
        /// current filter.
        /// </summary>
        private void DoAddNewState(AccessDoorObjectState objectState)
        {
            _allDoorStates.Add(objectState);
            if (SelectedFilterItems.Contains(objectState.DoorID))
            {
                _filteredDoorStates.Add(objectState);
            }
        }

        public void UpdateDoorStatesOnView(IList<AccessDoorObjectState> updatedDoorStates)
        {
            _invoker.InvokeOrRun(() => DoUpdateDoorStatesOnView(updatedDoorStates));
        }

        /// <summary>
        /// Replacements are index assignments, so the grid is refreshed once after the whole batch
        /// rather than per item.
        /// </summary>
        private void DoUpdateDoorStatesOnView(IList<AccessDoorObjectState> updatedDoorStates)
        {
            foreach (AccessDoorObjectState doorState in updatedDoorStates)
            {
                ReplaceOldDoorStateWithNew(doorState);
            }

            gridControl1.RefreshDataSource();
        }

        private void ReplaceOldDoorStateWithNew(AccessDoorObjectState newDoorObjectState)
        {
            ReplaceOldDoorStateWithNewOnList(newDoorObjectState, _allDoorStates);
            ReplaceOldDoorStateWithNewOnList(newDoorObjectState, _filteredDoorStates);
        }

        /// <summary>
        /// Matches on the state's ID, not DoorID. A state with no matching ID is not added; in the
        /// filtered list this means doors outside the filter are simply skipped.
        /// </summary>
        private void ReplaceOldDoorStateWithNewOnList(AccessDoorObjectState newDoorObjectState,
            IList<AccessDoorObjectState> doorStates)
        {
            var oldPointPosition = doorStates.FirstOrDefault(ap => ap.ID == newDoorObjectState.ID);
            if (oldPointPosition != null)
            {
                var oldValueIndex = doorStates.IndexOf(oldPointPosition);
                doorStates[oldValueIndex] = newDoorObjectState;
            }
        }

        public void RemoveDoorStatesByDoorsIds(IList<int> deletedDoorsIds)
        {
            _invoker.InvokeOrRun(() => DoRemoveDoorStatesByDoorsIds(deletedDoorsIds));
        }

        /// <summary>
        /// Removes by DoorID from both lists; IDs with no state are ignored.
        /// </summary>
        public void DoRemoveDoorStatesByDoorsIds(IList<int> deletedDoorsIds)
        {
            RemoveDoorStatesByDoorsIdsOnList(deletedDoorsIds, _allDoorStates);
            RemoveDoorStatesByDoorsIdsOnList(deletedDoorsIds, _filteredDoorStates);
        }

        private void RemoveDoorStatesByDoorsIdsOnList(IList<int> deletedDoorsIds,
            IList<AccessDoorObjectState> doorStates)
        {
            // ToList takes a snapshot first, because removing from the list while enumerating it
            // would throw.
            foreach (AccessDoorObjectState doorState in doorStates
                .Where(doorState => deletedDoorsIds.Contains(doorState.DoorID))
                .ToList())
            {
                doorStates.Remove(doorState);
            }
        }

        public void MoveCursorForDoorId(int doorId)
        {
            _invoker.InvokeOrRun(() => DoMoveCursorForDoorId(doorId));
        }

        private void DoMoveCursorForDoorId(int doorId)
        {
            // LocateByValue returns Int32.MinValue when no visible row has this DoorID, for
            // example when the door is filtered out; focus then stays where it was.
            var cursor = gridView1.LocateByValue(nameof(AccessDoorObjectState.DoorID), doorId);
            if (cursor != Int32.MinValue)
            {
                gridView1.FocusedRowHandle = cursor;
            }
        }

        public void SaveInfoAboutOperatorPermissionToConfirmForFurtherUse(bool canOperatorConfirm)
        {
            _canOperatorConfirm = canOperatorConfirm;
        }

        /// <summary>
        /// The check runs on the UI thread through the invoker. The lock keeps refreshes started
        /// from several threads from running their invocations at the same time. With no focused
        /// row, or without operator permission, the button is disabled.
        /// </summary>
        public async void RefreshConfirmButtonAsync()
        {
            await Task.Run(() =>
            {
                lock (_lockToRefreshConfirmButton)
                {
                    _invoker.InvokeOrRun(() =>
                    {
                        if (gridView1.FocusedRowHandle >= 0)
                        {
                            var doorHasAlarm = _newestNotConfirmedAlarmsByDoorId.ContainsKey(SelectedDoorId);
                            btnConfirmAlarm.Enabled = _canOperatorConfirm && doorHasAlarm;
                        }
                        else
                        {
                            btnConfirmAlarm.Enabled = false;
                        }
                    });
                }
            });
        }

        /// <summary>
        /// Keyed by the alarm's ObjectID, so a newer alarm for the same door overwrites the older
        /// one. RefreshData reloads unbound values and repaints, updating both the Alarm text and
        /// its colour.
        /// </summary>
        public void SetAlarmForDoor(Alarm newDoorAlarm)
        {
            _invoker.InvokeOrRun(() =>
            {
                _newestNotConfirmedAlarmsByDoorId[newDoorAlarm.ObjectID] = newDoorAlarm;
                gridView1.RefreshData();
            });
        }

        /// <summary>
        /// Removing a door with no entry does nothing, apart from the refresh.
        /// </summary>
        public void RemoveAlarmForDoor(int doorId)
        {
            _invoker.InvokeOrRun(() =>
            {
                _newestNotConfirmedAlarmsByDoorId.TryRemove(doorId, out var oldAlarm);
                gridView1.RefreshData();
            });
        }

        /// <summary>
        /// Returns -1 when no row is focused or the focused row is not a door state; -1 never
        /// matches a dictionary key in the alarm checks.
        /// </summary>
        public int SelectedDoorId
        {
            get
            {
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is AccessDoorObjectState doorObjectState)
                {
                    return doorObjectState.DoorID;
                }
                else
                {
                    return -1;
                }
            }
        }

        public Alarm AlarmToConfirm => _alarmToConfirm;

        public bool CursorOnLatestChange
        {
            get => _cursonOnLatestChange;
            set => _cursonOnLatestChange = value;
        }

        /// <summary>
        /// Needs to be set before the grid asks for unbound data or handles preview clicks, because
        /// both call Contains on it.
        /// </summary>
        public IList<int> IdsOfDoorsForWhichVideoLinkExists { private get; set; }

        /// <summary>
        /// Holds the saved filters shown in the lookup. The setter does nothing while the filter
        /// control does not exist.
        /// </summary>
        public IList<EventLogFilter> FilterControlDataSource
        {
            get => (IList<EventLogFilter>) _filterCheckedListControl.FilterSelector.Properties.DataSource;
            set
            {
                if (_filterCheckedListControl != null)
                {
                    _filterCheckedListControl.FilterSelector.Properties.DataSource = value;
                    _filterCheckedListControl.FilterSelector.Refresh();
                }
            }
        }

        /// <summary>
        /// A null or empty door list disables the filter bar item; otherwise the doors fill the
        /// check list as named entities.
        /// </summary>
        public List<AccessDoor> DataSource
        {
            set
            {
                if (value != null && value.Count > 0)
                {
                    _barItem.Enabled = true;
                    _filterCheckedListControl.FillControls(value.ConvertAll<NamedEntityBase>(accessDoor => accessDoor));
                }
                else
                {
                    _barItem.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The On methods forward to the events handler and do nothing when none is attached.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnSelectedRowChanged()
        {
            EventsHandler?.OnSelectedRowChanged();
        }

        public void OnExecuteRemoteCommand()
        {
            EventsHandler?.OnExecuteRemoteCommand();
        }

        public void OnShowAlarms()
        {
            EventsHandler?.OnShowAlarms();
        }

        public void OnConfirmAlarm()
        {
            EventsHandler?.OnConfirmAlarm();
        }

        public void OnShowPreview()
        {
            EventsHandler?.OnShowPreview();
        }

        #region Localization
        public string SearchText { get; set; }

        public string GroupMainText
        {
            set => groupMain.Text = value;
        }

        public string ButtonRemoteCommandText
        {
            // The toolbar button and its popup copy share one caption.
            set { btnRemoteCommand.Caption = barRemoteCommand.Caption = value; }
        }

        public string ButtonShowAlarmsText
        {
            set { btnShowAlarms.Caption = barShowAlarms.Caption = value; }
        }

        public string ButtonConfirmAlarmText
        {
            set { btnConfirmAlarm.Caption = value; }
        }

        public string ButtonCursorOnLatestChangeText
        {
            set { btnCheckCursorOnLatestChange.Caption = value; }
        }

        public string ButtonReportText
        {
            set { btnReport.Caption = value; }
        }

        public string ButtonShowLogText
        {
            set => btnShowLog.Caption = value;
        }

        public string ButtonHelpText
        {
            set { btnHelp.Caption = value; }
        }

        public string BarFilterLabel
        {
            set { FilterBarLabel.Caption = value; }
        }

        public string ColumnNameCaption
        {
            set { gridColumnName.Caption = value; }
        }

        public string ColumnOpenStateCaption
        {
            set { gridColumnOpenState.Caption = value; }
        }

        public string ColumnLockModeCaption
        {
            set { gridColumnLockMode.Caption = value; }
        }

        public string ColumnPreviewCaption
        {
            set { gridColumnShowPreview.Caption = value; }
        }

        public string ColumnAlarmCaption
        {
            set { gridColumnAlarm.Caption = value; }
        }

        #endregion

        /// <summary>
        /// Clears the lists and the alarm dictionary and disposes the filter control, which
        /// InsertFilterControl created outside the designer's components container, before the base
        /// cleanup.
        /// </summary>
        public override void DisposeView()
        {
            _allDoorStates?.Clear();
            _filteredDoorStates?.Clear();
            _newestNotConfirmedAlarmsByDoorId?.Clear();
            _filterCheckedListControl?.Dispose();
            base.DisposeView();
        }

        private void BtnReportItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowReportCommand();
        }

        private void BtnShowLogItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowDoorLogCommand();
        }

        public void OnShowReportCommand() => EventsHandler?.OnShowReportCommand();

        public void OnShowDoorLogCommand() => EventsHandler?.OnShowDoorLogCommand();

        /// <summary>
        /// Prints the grid as it currently stands, with the filtered rows and the current sort
        /// order. The preview column is excluded because the designer marks it as not printable.
        /// </summary>
        public void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText)
        {
            var report = new BaseXtraReport(header, footer, reportCreatedBy, reportDateText);
            report.SetPrintableComponent(gridControl1);
            report.ShowPreview();
        }

        /// <summary>
        /// Uses the focused state's ID, not its DoorID, and falls back to -7000 when no door row is
        /// focused.
        /// </summary>
        public int GetSelectedRowId()
        {
            var row = gridView1.GetFocusedRow() as AccessDoorObjectState;
            return row?.ID ?? -7000;
        }
    }
}

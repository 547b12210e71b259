/*
 * Shows live hotel room flag states, one grid row per access point, and lets the user narrow the
 * rows with a checked-list filter that pops up from the toolbar. FillHotelRoomStates stores the
 * full list in _allHotelRoomStates and builds a filtered BindingList that is bound to the grid.
 * AddNewHotelRoomStates, UpdateHotelRoomStatesOnView and RemoveStatesByAccessPointsIds send their
 * work through _invoker and change both lists. The filter works in stages: opening the popup saves
 * the checked state, picking a saved filter re-checks its points, and closing with OK commits the
 * checked ids and rebuilds the rows, while any other close rolls back. DataSource should supply
 * the access points before FillHotelRoomStates reads the checked ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NLog;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Enumerations;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Wrapper;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;
using BaseView = Dratara.Presentation.WindowsForms.Core.View;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class HotelRoomsMonitorView : BaseView, IHotelRoomsMonitorView, IHotelRoomsMonitorViewLocalizableElements,
        IHotelRoomsMonitorViewEvents
    {
        /// <summary>
        /// Builds the controls, inserts the filter editor into the toolbar and formats the
        /// change-time columns. The calls must keep this order, because InsertFilterControl uses
        /// barManager1 and FilterBarLabel, which exist only after InitializeComponent.
        /// </summary>
        public HotelRoomsMonitorView()
        {
            // Starts with an empty list so that Contains calls in filtering and in
            // DoAddNewHotelRoomStates never meet null before the first fill.
            if (SelectedFilterItems == null)
            {
                SelectedFilterItems = new List<int>();
            }

            InitializeComponent();
            InitializeImages();
            InsertFilterControl();
            _invoker = new Invoker(this);
            // FocusedChanged only ever disables the remote command button. The handler that raises
            // OnSelectedRowChanged is attached later, in FillHotelRoomStates.
            gridView1.FocusedRowChanged += FocusedChanged;
            
            SetDateTimePatternForDateTimeColumns();
        }

        /// <summary>
        /// Loads SVG glyphs for the four toolbar buttons, keyed either by command codes or by image
        /// names.
        /// </summary>
        private void InitializeImages()
        {
            btnReport.SetSvgImage(StandardCommands.Report);
            btnHelp.SetSvgImage("help");
            btnRemoteCommand.SetSvgImage(RacsSystemObjectCodes.RemoteCommandByEmployee);
            btnCheckCursorOnLatestChange.SetSvgImage("cursor_on_last_event");
        }

        /// <summary>
        /// Builds a popup-container editor that hosts the checked list of access points, with a
        /// lookup of saved filters above it, and places that editor in the toolbar.
        /// </summary>
        private void InsertFilterControl()
        {
            _filterCheckedListControl = new NamedEntityFilteredCheckedListControl(true);
            _filterCheckedListControl.FilterSelector.CustomDisplayText += CustomTextOnFilterSelector;
            _filterCheckedListControl.Dock = DockStyle.Fill;
            // Replaces the lookup's columns with a single DisplayName column that has an empty
            // caption, so the dropdown lists only names.
            _filterCheckedListControl.FilterSelector.Properties.Columns.Clear();
            var filterSelectorNameColumn = new LookUpColumnInfo("DisplayName") {Caption = ""};
            _filterCheckedListControl.FilterSelector.Properties.Columns.Add(filterSelectorNameColumn);

            _filterCheckedListControl.FilterSelector.EditValueChanged += ChangeFilter;
            var popupControlContainer = new PopupContainerControl {Name = "popupContainerControl"};
            popupControlContainer.Controls.Add(_filterCheckedListControl);

            var popUpRepositoryItem = new RepositoryItemPopupContainerEditOKButton
            {
                ShowOkButton = true,
                PopupControl = popupControlContainer,
                Name = "popupSelectObjects",
                PopupFormMinSize = new Size(500, 300)
            };

            // The closed editor shows the names of the checked entities instead of a raw value.
            popUpRepositoryItem.CustomDisplayText += CustomTextOnPopupFilterSelector;
            // Closed commits or rolls back the popup's edits. Popup takes a snapshot first, so the
            // rollback has a state to return to.
            popUpRepositoryItem.Closed += ApplyFilterAction;
            popUpRepositoryItem.Popup += OnFilterPopup;

            _barItem = new BarEditItem
            {
                Caption = "",
                Glyph = null,
                Alignment = BarItemLinkAlignment.Default,
                PaintStyle = BarItemPaintStyle.CaptionGlyph,
                Edit = popUpRepositoryItem,
                Width = 500
            };

            // Index 1 is used in both Items and the bar's links. In bar2, FilterBarLabel is link
            // 0, so the editor sits right after the label.
            barManager1.Items.Insert(1, _barItem);
            var linkPersistInfo = new LinkPersistInfo(_barItem, true) {BeginGroup = false};
            barManager1.Bars[0].LinksPersistInfo.Insert(1, linkPersistInfo);
            FilterBarLabel.TextAlignment = StringAlignment.Far;
        }

        /// <summary>
        /// Saves the checked state when the popup opens, so that RollbackChanges in
        /// ApplyFilterAction can restore it if the user cancels.
        /// </summary>
        private void OnFilterPopup(object sender, EventArgs e)
        {
            _filterCheckedListControl.SaveCurrentDataSourceState();
        }

        private void CustomTextOnPopupFilterSelector(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = _filterCheckedListControl.GetCheckedEntitiesText();
        }

        /// <summary>
        /// Shows the saved filter's Name in the lookup. Values that are not an EventLogFilter keep
        /// the default text.
        /// </summary>
        private void CustomTextOnFilterSelector(object sender, CustomDisplayTextEventArgs e)
        {
            if ((sender as LookUpEdit).EditValue is EventLogFilter selectedFilter)
            {
                e.DisplayText = selectedFilter.Name;
            }
        }

        /// <summary>
        /// Re-checks the list from the chosen saved filter. All checks are cleared first. No
        /// filter, ID -1 or empty Points means every entity is checked. Otherwise Points is read as
        /// comma-separated ids: for example, "3,7,12" checks ids 3, 7 and 12. A non-numeric item
        /// makes int.Parse throw a FormatException. This only changes checks inside the popup; the
        /// grid changes when the popup closes with OK.
        /// </summary>
        private void ChangeFilter(object sender, EventArgs e)
        {
            var selectedFilter = _filterCheckedListControl.FilterSelector.EditValue as EventLogFilter;
            _filterCheckedListControl.UnselectAll();
            if (selectedFilter == null || selectedFilter.ID == -1 || selectedFilter.Points.IsNullOrEmpty())
            {
                _filterCheckedListControl.SelectAll();
                return;
            }

            var points = Array.ConvertAll(selectedFilter.Points.Split(','), int.Parse);
            _filterCheckedListControl.Select(points);
        }

        /// <summary>
        /// Only a Normal close, which is the OK button, commits the checked ids and rebuilds the
        /// grid rows. Any other close mode restores the snapshot taken on popup and returns focus
        /// to the grid.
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
        /// Disables the remote command when the focused handle has no HotelRoomObjectState behind
        /// it. Enabling happens only through SetCommandState.
        /// </summary>
        private void FocusedChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!(gridView1.GetRow(e.FocusedRowHandle) is HotelRoomObjectState))
                btnRemoteCommand.Enabled = false;
        }

        /// <summary>
        /// Binds a new BindingList each time. From then on, adds and removes on
        /// _filteredHotelRoomStates reach the grid through the list's change notifications.
        /// </summary>
        public void FilterData()
        {
            _filteredHotelRoomStates = GetFilteredHotelRoomStates();
            gridControl1.DataSource = _filteredHotelRoomStates;
            gridControl1.RefreshDataSource();
        }
        
        /// <summary>
        /// Keeps the order of _allHotelRoomStates and takes only states whose AccessPointID is in
        /// the committed set. For example, states for access points 1, 2 and 3 with
        /// SelectedFilterItems [2, 3] give two rows. An empty set gives no rows.
        /// </summary>
        private BindingList<HotelRoomObjectState> GetFilteredHotelRoomStates()
        {
            BindingList<HotelRoomObjectState> filteredHotelRoomStates = new BindingList<HotelRoomObjectState>();
            foreach (var hotelRoomObjectState in _allHotelRoomStates)
            {
                if (SelectedFilterItems.Contains(hotelRoomObjectState.AccessPointID))
                {
                    filteredHotelRoomStates.Add(hotelRoomObjectState);
                }
            }

            return filteredHotelRoomStates;
        }

        /// <summary>
        /// Committed access point ids, which are the ones the grid actually shows. They can differ
        /// from the popup's checks while the popup is open.
        /// </summary>
        public List<int> SelectedFilterItems { get; set; }


        /// <summary>
        /// Pushes the committed ids back into the checked list. A null or empty list leaves the
        /// current checks unchanged.
        /// </summary>
        public void InitSelectFilterItems()
        {
            if (SelectedFilterItems != null)
            {
                if (SelectedFilterItems.Count > 0)
                {
                    _filterCheckedListControl.Select(SelectedFilterItems.ToArray());
                }
            }
        }

        /// <summary>
        /// Repaints the bar editor so that its custom display text is recalculated from the current
        /// checks.
        /// </summary>
        public void RefreshFilter()
        {
            _barItem.Refresh();
        }
        
        /// <summary>
        /// Text the saved-filter lookup shows when nothing is selected.
        /// </summary>
        public string SelectFilterText
        {
            set => _filterCheckedListControl.FilterSelector.Properties.NullText = value;
        }

        /// <summary>
        /// The cast throws if EditValue holds something other than an EventLogFilter or null.
        /// </summary>
        public EventLogFilter SelectedFilter
        {
            get => (EventLogFilter) _filterCheckedListControl.FilterSelector.EditValue;
            set => _filterCheckedListControl.FilterSelector.EditValue = value;
        }

        /// <summary>
        /// Applies one culture-based date and time pattern to all seven change-time columns.
        /// </summary>
        private void SetDateTimePatternForDateTimeColumns()
        {
            string dateTimePattern = CreateDateTimePattern();

            gridColumnDoNotDisturbChangeTime.DisplayFormatString(dateTimePattern, FormatType.DateTime);
            gridColumnCallAssistanceChangeTime.DisplayFormatString(dateTimePattern, FormatType.DateTime);
            gridColumnMakeUpRoomChangeTime.DisplayFormatString(dateTimePattern, FormatType.DateTime);
            gridColumnCallServiceChangeTime.DisplayFormatString(dateTimePattern, FormatType.DateTime);
            gridColumnCheckedInChangeTime.DisplayFormatString(dateTimePattern, FormatType.DateTime);
            gridColumnCafeteriaChangeTime.DisplayFormatString(dateTimePattern, FormatType.DateTime);
            gridColumnLuggageChangeTime.DisplayFormatString(dateTimePattern, FormatType.DateTime);
        }

        /// <summary>
        /// Joins the current culture's short date and long time patterns with a space. For example,
        /// en-US gives "M/d/yyyy" + " " + "h:mm:ss tt", which is "M/d/yyyy h:mm:ss tt".
        /// </summary>
        private string CreateDateTimePattern()
        {
            string datepattern = System.Globalization.CultureInfo.CreateSpecificCulture(System.Globalization.CultureInfo.CurrentCulture.Name).DateTimeFormat.ShortDatePattern;                     
            string timePattern = System.Globalization.CultureInfo.CreateSpecificCulture(System.Globalization.CultureInfo.CurrentCulture.Name).DateTimeFormat.LongTimePattern;

            return datepattern + " " + timePattern;
        }

        /// <summary>
        /// Attached in FillHotelRoomStates. Negative handles, such as the auto-filter row, do not
        /// notify the presenter.
        /// </summary>
        protected void GridViewFocusedRowChanged(
            object sender,
            FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                OnSelectedRowChanged();
            }
        }

        private void BtnHelpItemClick(object sender, ItemClickEventArgs e)
        {
            OnHelpCommand();
        }

        private void BtnRemoteCommandItemClick(object sender, ItemClickEventArgs e)
        {
            OnExecuteRemoteCommand();
        }

        /// <summary>
        /// Only stores the toggle's state. Other code reads it through CursorOnLatestChange.
        /// </summary>
        private void BtnCheckCursorOnLatestChangeCheckedChanged(object sender, ItemClickEventArgs e)
        {
            CursorOnLatestChange = btnCheckCursorOnLatestChange.Checked;
        }

        private void BtnReportItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowReportCommand();
        }

        public void OnShowReportCommand()
        {
            EventsHandler?.OnShowReportCommand();
        }

        /// <summary>
        /// Keeps the selection highlight when the grid loses focus, skips non-data rows, and
        /// colours the seven flag columns by their state. Each flag cell's value is cast to
        /// HotelRoomFlagState, so those properties must hold that type.
        /// </summary>
        private void GridView1CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (sender is GridView view)
            {
                view.OptionsSelection.EnableAppearanceHideSelection = false;
            }

            if (e.RowHandle < 0)
                return;

            if (e.Column.FieldName == "DoNotDisturb" || e.Column.FieldName == "CallAssistance" ||
                e.Column.FieldName == "MakeUpRoom" || e.Column.FieldName == "CallService" ||
                e.Column.FieldName == "CheckedIn" || e.Column.FieldName == "Cafeteria" ||
                e.Column.FieldName == "Luggage")
            {
                e.Appearance.BackColor = GetBackColor((HotelRoomFlagState) e.CellValue);
            }
        }

        /// <summary>
        /// The colour for each state comes from RacsSystemColors.
        /// </summary>
        private Color GetBackColor(HotelRoomFlagState hotelRoomFlagState)
        {
            return RacsSystemColors.GetFor(hotelRoomFlagState);
        }

        /// <summary>
        /// Opens the context menu on a right click over a data row or the empty area below the
        /// rows. Headers and the auto-filter row, whose handle is negative, show no menu. Grid
        /// coordinates are converted to screen coordinates for ShowPopup.
        /// </summary>
        private void OnGridMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button.Equals(MouseButtons.Right))
            {
                GridView view = gridControl1.GetViewAt(e.Location) as GridView;
                if (view != null)
                {
                    int x = e.X;
                    int y = e.Y;
                    GridHitInfo hit = view.CalcHitInfo(x, y);
                    if (
                        hit.InRow && hit.RowHandle >= 0  ||
                        hit.HitTest == GridHitTest.EmptyRow
                    )
                    {
                        popupMenu.ShowPopup(gridControl1.PointToScreen(new Point(x, y)));
                    }
                }
            }
        }

        /// <summary>
        /// Handles only this one command code; every other command is ignored. The toolbar button
        /// and the first popup menu link, barRemoteCommand, get the same enabled state and
        /// visibility. The link's Tag records whether the state is anything other than Disabled.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1154:
                    if (btnRemoteCommand.Visibility != BarItemVisibility.Never)
                    {
                        btnRemoteCommand.Enabled = IsEnabled(commandState);
                        btnRemoteCommand.Visibility = IsVisible(commandState);
                        popupMenu.LinksPersistInfo[0].Item.Enabled = IsEnabled(commandState);
                        popupMenu.LinksPersistInfo[0].Item.Visibility = IsVisible(commandState);
                        popupMenu.LinksPersistInfo[0].Item.Tag =
                            commandState != CommandState.Disabled;
                    }

                    break;
            }
        }

        /// <summary>
        /// Only Disabled hides the item. Every other state shows it.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState != CommandState.Disabled)
            {
                return BarItemVisibility.Always;
            }

            return BarItemVisibility.Never;
        }

        /// <summary>
        /// Typed view over the base handler. The getter throws InvalidCastException if the base
        /// holds a handler that does not implement this interface.
        /// </summary>
        public new IHotelRoomsMonitorViewEvents EventsHandler
        {
            get => (IHotelRoomsMonitorViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void ShowValidatingErrors(ValidationResult validationResult)
        {
            if (validationResult != null)
            {
                if (validationResult.HasErrors() || validationResult.HasWarnings() ||
                    validationResult.HasInformations())
                {
                    Control[] tagControls = new Control[] {};
                    foreach (var control in tagControls)
                    {
                        var propertyName = control.Tag.ToString();
                        var errorMessage = validationResult.GetPropertyValidationErrorMessage(propertyName);
                        var warningMessage = validationResult.GetPropertyValidationWarningMessage(propertyName);
                        var informationMessage = validationResult.GetPropertyValidationInformationMessage(propertyName);

                        if (!string.IsNullOrEmpty(errorMessage))
                        {
                            errorProvider.SetError(control, errorMessage, ErrorType.Critical);
                            control.Paint += OnPaintControl;
                        }

                        if (!string.IsNullOrEmpty(warningMessage))
                        {
                            errorProvider.SetError(control, warningMessage, ErrorType.Warning);
                        }

                        if (!string.IsNullOrEmpty(informationMessage))
                        {
                            errorProvider.SetError(control, informationMessage, ErrorType.Information);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws a 2-pixel red border inside the clip area, shifted right and narrowed by 16
        /// pixels. For example, a clip at x 0 with width 200 gives a border at x 16 with width 184.
        /// </summary>
        private void OnPaintControl(object sender, PaintEventArgs e)
        {
            Rectangle rect = e.ClipRectangle;
            rect.X = rect.X + 16;
            rect.Width = rect.Width - 16;
            ControlPaint.DrawBorder(e.Graphics, rect,
                Color.Red, 2, ButtonBorderStyle.Solid, // left
                Color.Red, 2, ButtonBorderStyle.Solid, // top
                Color.Red, 2, ButtonBorderStyle.Solid, // right
                Color.Red, 2, ButtonBorderStyle.Solid); // bottom
        }

        /// <summary>
        /// Unhooks the paint handler before clearing. GetControlsWithError can list a control only
        /// while its error is still set.
        /// </summary>
        public void ClearValidatingErrors()
        {
            foreach (var control in errorProvider.GetControlsWithError())
            {
                control.Paint -= OnPaintControl;
            }

            errorProvider.ClearErrors();
        }

        /// <summary>
        /// Copies the incoming list, so later adds and removes do not touch the caller's list. If
        /// no ids are committed yet, every entity is checked, so the first load shows all rooms.
        /// The committed set is then read back from the checks before the rows are built. Access
        /// points must already be loaded through DataSource for the checks to exist.
        /// </summary>
        public void FillHotelRoomStates(IList<HotelRoomObjectState> hotelRoomStates)
        {
            _allHotelRoomStates = hotelRoomStates.ToList();
            if (SelectedFilterItems == null || SelectedFilterItems.Count == 0)
            {
                _filterCheckedListControl.SelectAll();
            }

            SelectedFilterItems = _filterCheckedListControl.GetCheckedEntitiesIds();
            FilterData();
            gridView1.FocusedRowChanged += GridViewFocusedRowChanged;

        }

        /// <summary>
        /// Rebuilds the display items that are shared by all seven flag columns. Each Value is
        /// parsed as a byte, for example "2" becomes 2, and a value that is not a number from 0 to
        /// 255 throws. Image index -1 means no image.
        /// </summary>
        public void FillHotelRoomFlagStatesItems(IList<ListItem> hotelRoomFlagStatesItems)
        {
            repositoryItemImageComboBox1.Items.Clear();
            foreach (var hotelRoomFlagStatesItem in hotelRoomFlagStatesItems)
            {
                repositoryItemImageComboBox1.Items.Add(
                    new ImageComboBoxItem(
                        hotelRoomFlagStatesItem.Name,
                        byte.Parse(hotelRoomFlagStatesItem.Value),
                        -1
                    )
                );
            }
        }

        /// <summary>
        /// All list changes go through _invoker, so they run in the way it decides rather than
        /// directly on the caller.
        /// </summary>
        public void AddNewHotelRoomStates(IList<HotelRoomObjectState> hotelRoomStates)
        {
            _invoker.InvokeOrRun(
                () => { DoAddNewHotelRoomStates(hotelRoomStates); }
            );
        }

        /// <summary>
        /// Requires a prior FillHotelRoomStates, because both lists are created there. A new state
        /// always joins the full list, but it joins the bound list only if its access point is
        /// among the committed ids.
        /// </summary>
        private void DoAddNewHotelRoomStates(IList<HotelRoomObjectState> hotelRoomStates)
        {
            foreach (var hotelRoomState in hotelRoomStates)
            {
                _allHotelRoomStates.Add(hotelRoomState);
                if (SelectedFilterItems.Contains(hotelRoomState.AccessPointID))
                {
                    _filteredHotelRoomStates.Add(hotelRoomState);
                }
            }
        }

        public void UpdateHotelRoomStatesOnView(IList<HotelRoomObjectState> updatedHotelRoomStates)
        {
            _invoker.InvokeOrRun(
                () => { DoUpdateHotelRoomStatesOnView(updatedHotelRoomStates); }
            );
        }

        /// <summary>
        /// Replaces states by ID and then refreshes the grid once for the whole batch, because
        /// replacing an item by index does not redraw the cells on its own.
        /// </summary>
        private void DoUpdateHotelRoomStatesOnView(IList<HotelRoomObjectState> updatedHotelRoomStates)
        {
            foreach (var hotelRoomState in updatedHotelRoomStates)
            {
                ReplaceOldHotelRoomStateWithNew(hotelRoomState);
            }

            gridControl1.RefreshDataSource();
        }

        private void ReplaceOldHotelRoomStateWithNew(HotelRoomObjectState newHotelRoomObjectState)
        {
            ReplaceOldHotelRoomStateWithNewOnList(newHotelRoomObjectState, _allHotelRoomStates);
            ReplaceOldHotelRoomStateWithNewOnList(newHotelRoomObjectState, _filteredHotelRoomStates);
        }

        /// <summary>
        /// Matches on ID and replaces only the first match, in place. If no state has that ID, the
        /// list is unchanged, so a state outside the filter updates only _allHotelRoomStates.
        /// </summary>
        private void ReplaceOldHotelRoomStateWithNewOnList(HotelRoomObjectState newHotelRoomObjectState,
            IList<HotelRoomObjectState> hotelRoomStates)
        {
            var oldAP =
                hotelRoomStates.FirstOrDefault(ap => ap.ID == newHotelRoomObjectState.ID);
            if (oldAP != null)
            {
                var indexOfAp = hotelRoomStates.IndexOf(oldAP);
                hotelRoomStates[indexOfAp] = newHotelRoomObjectState;
            }
        }

        public void RemoveStatesByAccessPointsIds(IList<int> deletedAccessPointsIds)
        {
            _invoker.InvokeOrRun(() => { DoRemoveStatesByAccessPointsIds(deletedAccessPointsIds); });
        }

        /// <summary>
        /// Removes every state whose AccessPointID is in the deleted set, from both lists. Removals
        /// from the bound BindingList update the grid without a refresh.
        /// </summary>
        public void DoRemoveStatesByAccessPointsIds(IList<int> deletedAccessPointsIds)
        {
            RemoveStatesByAccessPointsIdsOnList(deletedAccessPointsIds, _allHotelRoomStates);
            RemoveStatesByAccessPointsIdsOnList(deletedAccessPointsIds, _filteredHotelRoomStates);
        }

        private void RemoveStatesByAccessPointsIdsOnList(IList<int> deletedAccessPointsIds,
            IList<HotelRoomObjectState> hotelRoomStates)
        {
            // ToList takes a snapshot so that Remove does not change the collection the Where
            // query is still enumerating.
            var apsToBeRemoved =
                hotelRoomStates.Where(hotelRoomState =>
                        deletedAccessPointsIds.Contains(hotelRoomState.AccessPointID))
                    .ToList();

            foreach (var ap in apsToBeRemoved)
            {
                hotelRoomStates.Remove(ap);
            }
        }

        public void MoveCursorForAccessPointId(int id)
        {
            _invoker.InvokeOrRun(() => { DoMoveCursorForAccessPointId(id); });
        }

        /// <summary>
        /// Searches only the rows that are currently bound, so a filtered-out access point cannot
        /// get focus. Int32.MinValue is the not-found handle, and in that case focus stays where it
        /// was.
        /// </summary>
        private void DoMoveCursorForAccessPointId(int id)
        {
            var rowHandle = gridView1.LocateByValue("AccessPointID", id);
            if (rowHandle != Int32.MinValue)
            {
                gridView1.FocusedRowHandle = rowHandle;
            }
        }

        /// <summary>
        /// Returns -1 when the focused row does not hold a HotelRoomObjectState, for example when
        /// no row is focused.
        /// </summary>
        public int SelectedAccessPointID
        {
            get
            {
                HotelRoomObjectState selectedAP =
                    gridView1.GetRow(gridView1.FocusedRowHandle) as HotelRoomObjectState;
                if (selectedAP != null)
                {
                    return selectedAP.AccessPointID;
                }

                return -1;
            }
        }

        public bool CursorOnLatestChange
        {
            get => _cursonOnLatestChange;
            set => _cursonOnLatestChange = value;
        }


        /// <summary>
        /// The setter does nothing while the filter control is not built yet. The getter's cast
        /// throws if the data source is some other type.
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
        /// Loads the access points as filter entities and enables the filter editor. A null or
        /// empty list disables the editor and keeps whatever entities were loaded before.
        /// </summary>
        public List<AccessPoint> DataSource
        {
            set
            {
                if (value != null && value.Count > 0)
                {
                    _barItem.Enabled = true;
                    _filterCheckedListControl.FillControls(value.ConvertAll<NamedEntityBase>(hotelRoom => hotelRoom));
                }
                else
                {
                    _barItem.Enabled = false;
                }
            }
        }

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

        public string SearchText { get; set; }

        public string GroupMainText
        {
            set => groupMain.Text = value;
        }

        public string ButtonRemoteCommandText
        {
            set => btnRemoteCommand.Caption = barRemoteCommand.Caption = value;
        }

        public string ButtonCursorOnLatestChangeText
        {
            set => btnCheckCursorOnLatestChange.Caption = value;
        }

        public string ButtonReportText
        {
            set => btnReport.Caption = value;
        }
        
        public string ButtonHelpText
        {
            set => btnHelp.Caption = value;
        }

        public string ColumnNameCaption
        {
            set => gridColumnName.Caption = value;
        }

        public string ColumnDoNotDisturbCaption
        {
            set => gridColumnDoNotDisturb.Caption = value;
        }
        
        public  string ColumnDoNotDisturbChangeTimeCaption
        {
            set => gridColumnDoNotDisturbChangeTime.Caption = value;
        }

        public string ColumnCallAssistanceCaption
        {
            set => gridColumnCallAssistance.Caption = value;
        }

        public string ColumnCallAssistanceChangeTimeCaption
        {
            set => gridColumnCallAssistanceChangeTime.Caption = value;
        }

        public string ColumnMakeUpRoomCaption
        {
            set => gridColumnMakeUpRoom.Caption = value;
        }

        public string ColumnMakeUpRoomChangeTimeCaption
        {
            set => gridColumnMakeUpRoomChangeTime.Caption = value;
        }

        public string ColumnCallServiceCaption
        {
            set => gridColumnCallService.Caption = value;
        }

        public string ColumnCallServiceChangeTimeCaption
        {
            set => gridColumnCallServiceChangeTime.Caption = value;
        }

        public string ColumnCheckedInCaption
        {
            set => gridColumnCheckedIn.Caption = value;
        }

        public string ColumnCheckedInChangeTimeCaption
        {
            set => gridColumnCheckedInChangeTime.Caption = value;
        }
        
        public string ColumnCafeteriaCaption
        {
            set => gridColumnCafeteria.Caption = value;
        }
        
        public string ColumnCafeteriaChangeTimeCaption
        {
            set => gridColumnCafeteriaChangeTime.Caption = value;
        }
        
        public string ColumnLuggageCaption
        {
            set => gridColumnLuggage.Caption = value;
        }
        
        public string ColumnLuggageChangeTimeCaption
        {
            set => gridColumnLuggageChangeTime.Caption = value;
        }
        
        public string BarFilterLabel
        {
            set => FilterBarLabel.Caption = value;
        }

        /// <summary>
        /// Empties both state lists and disposes the filter control before the base teardown. The
        /// control is not part of components, so Dispose would not release it.
        /// </summary>
        public override void DisposeView()
        {
            _allHotelRoomStates?.Clear();
            _filteredHotelRoomStates?.Clear();
            _filterCheckedListControl?.Dispose();
            base.DisposeView();
        }
        
        /// <summary>
        /// Prints gridControl1 as currently shown, so the report holds only the filtered rows.
        /// </summary>
        public void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText)
        {
            BaseXtraReport baseXtraReport = new BaseXtraReport(header, footer, reportCreatedBy, reportDateText);
            baseXtraReport.SetPrintableComponent(gridControl1);
            baseXtraReport.ShowPreview();
        }

        protected override void Dispose(bool disposing)
        {
           if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// gridColumnID is added without being made visible. The seven flag columns share
        /// repositoryItemImageComboBox1, so FillHotelRoomFlagStatesItems sets their display text.
        /// popupMenu holds the single link barRemoteCommand, which is the link SetCommandState
        /// reaches as LinksPersistInfo[0].
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HotelRoomsMonitorView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn {Caption = "ID", FieldName = "ID", Name = "gridColumnID"};
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDoNotDisturb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumnDoNotDisturbChangeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCallAssistance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCallAssistanceChangeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMakeUpRoom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMakeUpRoomChangeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCallService = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCallServiceChangeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCheckedIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCheckedInChangeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCafeteria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCafeteriaChangeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLuggage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLuggageChangeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.FilterBarLabel = new DevExpress.XtraBars.BarStaticItem();
            this.btnRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnCheckCursorOnLatestChange = new DevExpress.XtraBars.BarCheckItem();
            this.btnReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barRemoteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize) (this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.groupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.schedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.popupMenu)).BeginInit();
            this.SuspendLayout();
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(1374, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.standaloneBarDockControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(546, 500, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1374, 691);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl1
            // 
            this.controlIdExtender.SetControlId(this.gridControl1, null);
            this.gridControl1.Location = new System.Drawing.Point(16, 63);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridControl1.Size = new System.Drawing.Size(1342, 612);
            this.gridControl1.TabIndex = 42;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseUp);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView1.ColumnPanelRowHeight = 60;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.gridColumnName,
            this.gridColumnDoNotDisturb,
            this.gridColumnDoNotDisturbChangeTime,
            this.gridColumnCallAssistance,
            this.gridColumnCallAssistanceChangeTime,
            this.gridColumnMakeUpRoom,
            this.gridColumnMakeUpRoomChangeTime,
            this.gridColumnCallService,
            this.gridColumnCallServiceChangeTime,
            this.gridColumnCheckedIn,
            this.gridColumnCheckedInChangeTime,
            this.gridColumnCafeteria,
            this.gridColumnCafeteriaChangeTime,
            this.gridColumnLuggage,
            this.gridColumnLuggageChangeTime});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView1CustomDrawCell);
            // 
            // gridColumnName
            // 
            this.gridColumnName.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "AccessPointDisplayName";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.AllowFocus = false;
            this.gridColumnName.OptionsColumn.ReadOnly = true;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            this.gridColumnName.Width = 171;
            // 
            // gridColumnDoNotDisturb
            // 
            this.gridColumnDoNotDisturb.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDoNotDisturb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnDoNotDisturb.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDoNotDisturb.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDoNotDisturb.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnDoNotDisturb.Caption = "Do Not Disturb";
            this.gridColumnDoNotDisturb.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumnDoNotDisturb.FieldName = "DoNotDisturb";
            this.gridColumnDoNotDisturb.Name = "gridColumnDoNotDisturb";
            this.gridColumnDoNotDisturb.OptionsColumn.AllowEdit = false;
            this.gridColumnDoNotDisturb.OptionsColumn.AllowFocus = false;
            this.gridColumnDoNotDisturb.OptionsColumn.ReadOnly = true;
            this.gridColumnDoNotDisturb.Visible = true;
            this.gridColumnDoNotDisturb.VisibleIndex = 1;
            this.gridColumnDoNotDisturb.Width = 73;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // gridColumnDoNotDisturbChangeTime
            // 
            this.gridColumnDoNotDisturbChangeTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDoNotDisturbChangeTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnDoNotDisturbChangeTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDoNotDisturbChangeTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDoNotDisturbChangeTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnDoNotDisturbChangeTime.Caption = "Do Not Disturb change time";
            this.gridColumnDoNotDisturbChangeTime.FieldName = "DoNotDisturbChangeTime";
            this.gridColumnDoNotDisturbChangeTime.Name = "gridColumnDoNotDisturbChangeTime";
            this.gridColumnDoNotDisturbChangeTime.OptionsColumn.AllowEdit = false;
            this.gridColumnDoNotDisturbChangeTime.OptionsColumn.AllowFocus = false;
            this.gridColumnDoNotDisturbChangeTime.OptionsColumn.ReadOnly = true;
            this.gridColumnDoNotDisturbChangeTime.Visible = true;
            this.gridColumnDoNotDisturbChangeTime.VisibleIndex = 2;
            this.gridColumnDoNotDisturbChangeTime.Width = 95;
            // 
            // gridColumnCallAssistance
            // 
            this.gridColumnCallAssistance.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCallAssistance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnCallAssistance.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCallAssistance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCallAssistance.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gridColumnCallAssistance.Caption = "Call Assistance";
            this.gridColumnCallAssistance.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumnCallAssistance.FieldName = "CallAssistance";
            this.gridColumnCallAssistance.Name = "gridColumnCallAssistance";
            this.gridColumnCallAssistance.OptionsColumn.AllowEdit = false;
            this.gridColumnCallAssistance.OptionsColumn.AllowFocus = false;
            this.gridColumnCallAssistance.OptionsColumn.ReadOnly = true;
            this.gridColumnCallAssistance.Visible = true;
            this.gridColumnCallAssistance.VisibleIndex = 3;
            this.gridColumnCallAssistance.Width = 73;
            // 
            // gridColumnCallAssistanceChangeTime
            // 
            this.gridColumnCallAssistanceChangeTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCallAssistanceChangeTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnCallAssistanceChangeTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCallAssistanceChangeTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCallAssistanceChangeTime.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumnCallAssistanceChangeTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnCallAssistanceChangeTime.Caption = "Call Assistance change time";
            this.gridColumnCallAssistanceChangeTime.FieldName = "CallAssistanceChangeTime";
            this.gridColumnCallAssistanceChangeTime.Name = "gridColumnCallAssistanceChangeTime";
            this.gridColumnCallAssistanceChangeTime.OptionsColumn.AllowEdit = false;
            this.gridColumnCallAssistanceChangeTime.OptionsColumn.AllowFocus = false;
            this.gridColumnCallAssistanceChangeTime.OptionsColumn.ReadOnly = true;
            this.gridColumnCallAssistanceChangeTime.Visible = true;
            this.gridColumnCallAssistanceChangeTime.VisibleIndex = 4;
            this.gridColumnCallAssistanceChangeTime.Width = 98;
            // 
            // gridColumnMakeUpRoom
            // 
            this.gridColumnMakeUpRoom.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnMakeUpRoom.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnMakeUpRoom.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnMakeUpRoom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnMakeUpRoom.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnMakeUpRoom.Caption = "Make Up Room";
            this.gridColumnMakeUpRoom.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumnMakeUpRoom.FieldName = "MakeUpRoom";
            this.gridColumnMakeUpRoom.Name = "gridColumnMakeUpRoom";
            this.gridColumnMakeUpRoom.OptionsColumn.AllowEdit = false;
            this.gridColumnMakeUpRoom.OptionsColumn.AllowFocus = false;
            this.gridColumnMakeUpRoom.OptionsColumn.ReadOnly = true;
            this.gridColumnMakeUpRoom.Visible = true;
            this.gridColumnMakeUpRoom.VisibleIndex = 5;
            this.gridColumnMakeUpRoom.Width = 73;
            // 
            // gridColumnMakeUpRoomChangeTime
            // 
            this.gridColumnMakeUpRoomChangeTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnMakeUpRoomChangeTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnMakeUpRoomChangeTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnMakeUpRoomChangeTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnMakeUpRoomChangeTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnMakeUpRoomChangeTime.Caption = "Make Up Room change time";
            this.gridColumnMakeUpRoomChangeTime.FieldName = "MakeUpRoomChangeTime";
            this.gridColumnMakeUpRoomChangeTime.Name = "gridColumnMakeUpRoomChangeTime";
            this.gridColumnMakeUpRoomChangeTime.OptionsColumn.AllowEdit = false;
            this.gridColumnMakeUpRoomChangeTime.OptionsColumn.AllowFocus = false;
            this.gridColumnMakeUpRoomChangeTime.OptionsColumn.ReadOnly = true;
            this.gridColumnMakeUpRoomChangeTime.Visible = true;
            this.gridColumnMakeUpRoomChangeTime.VisibleIndex = 6;
            this.gridColumnMakeUpRoomChangeTime.Width = 95;
            // 
            // gridColumnCallService
            // 
            this.gridColumnCallService.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCallService.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnCallService.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCallService.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCallService.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnCallService.Caption = "Call Service";
            this.gridColumnCallService.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumnCallService.FieldName = "CallService";
            this.gridColumnCallService.Name = "gridColumnCallService";
            this.gridColumnCallService.OptionsColumn.AllowEdit = false;
            this.gridColumnCallService.OptionsColumn.AllowFocus = false;
            this.gridColumnCallService.OptionsColumn.ReadOnly = true;
            this.gridColumnCallService.Visible = true;
            this.gridColumnCallService.VisibleIndex = 7;
            this.gridColumnCallService.Width = 71;
            // 
            // gridColumnCallServiceChangeTime
            // 
            this.gridColumnCallServiceChangeTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCallServiceChangeTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnCallServiceChangeTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCallServiceChangeTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCallServiceChangeTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnCallServiceChangeTime.Caption = "Call Service change time";
            this.gridColumnCallServiceChangeTime.FieldName = "CallServiceChangeTime";
            this.gridColumnCallServiceChangeTime.Name = "gridColumnCallServiceChangeTime";
            this.gridColumnCallServiceChangeTime.OptionsColumn.AllowEdit = false;
            this.gridColumnCallServiceChangeTime.OptionsColumn.AllowFocus = false;
            this.gridColumnCallServiceChangeTime.OptionsColumn.ReadOnly = true;
            this.gridColumnCallServiceChangeTime.Visible = true;
            this.gridColumnCallServiceChangeTime.VisibleIndex = 8;
            this.gridColumnCallServiceChangeTime.Width = 95;
            // 
            // gridColumnCheckedIn
            // 
            this.gridColumnCheckedIn.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCheckedIn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnCheckedIn.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCheckedIn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCheckedIn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnCheckedIn.Caption = "Checked In";
            this.gridColumnCheckedIn.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumnCheckedIn.FieldName = "CheckedIn";
            this.gridColumnCheckedIn.Name = "gridColumnCheckedIn";
            this.gridColumnCheckedIn.OptionsColumn.AllowEdit = false;
            this.gridColumnCheckedIn.OptionsColumn.AllowFocus = false;
            this.gridColumnCheckedIn.OptionsColumn.ReadOnly = true;
            this.gridColumnCheckedIn.Visible = true;
            this.gridColumnCheckedIn.VisibleIndex = 9;
            this.gridColumnCheckedIn.Width = 65;
            // 
            // gridColumnCheckedInChangeTime
            // 
            this.gridColumnCheckedInChangeTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCheckedInChangeTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnCheckedInChangeTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCheckedInChangeTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCheckedInChangeTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnCheckedInChangeTime.Caption = "Checked In change time";
            this.gridColumnCheckedInChangeTime.FieldName = "CheckedInChangeTime";
            this.gridColumnCheckedInChangeTime.Name = "gridColumnCheckedInChangeTime";
            this.gridColumnCheckedInChangeTime.OptionsColumn.AllowEdit = false;
            this.gridColumnCheckedInChangeTime.OptionsColumn.AllowFocus = false;
            this.gridColumnCheckedInChangeTime.OptionsColumn.ReadOnly = true;
            this.gridColumnCheckedInChangeTime.Visible = true;
            this.gridColumnCheckedInChangeTime.VisibleIndex = 10;
            this.gridColumnCheckedInChangeTime.Width = 96;
            // 
            // gridColumnCafeteria
            // 
            this.gridColumnCafeteria.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCafeteria.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnCafeteria.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCafeteria.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCafeteria.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnCafeteria.Caption = "Cafeteria";
            this.gridColumnCafeteria.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumnCafeteria.FieldName = "Cafeteria";
            this.gridColumnCafeteria.Name = "gridColumnCafeteria";
            this.gridColumnCafeteria.OptionsColumn.AllowEdit = false;
            this.gridColumnCafeteria.OptionsColumn.AllowFocus = false;
            this.gridColumnCafeteria.OptionsColumn.ReadOnly = true;
            this.gridColumnCafeteria.Visible = true;
            this.gridColumnCafeteria.VisibleIndex = 11;
            this.gridColumnCafeteria.Width = 63;
            // 
            // gridColumnCafeteriaChangeTime
            // 
            this.gridColumnCafeteriaChangeTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCafeteriaChangeTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnCafeteriaChangeTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCafeteriaChangeTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCafeteriaChangeTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnCafeteriaChangeTime.Caption = "Cafeteria change time";
            this.gridColumnCafeteriaChangeTime.FieldName = "CafeteriaChangeTime";
            this.gridColumnCafeteriaChangeTime.Name = "gridColumnCafeteriaChangeTime";
            this.gridColumnCafeteriaChangeTime.OptionsColumn.AllowEdit = false;
            this.gridColumnCafeteriaChangeTime.OptionsColumn.AllowFocus = false;
            this.gridColumnCafeteriaChangeTime.OptionsColumn.ReadOnly = true;
            this.gridColumnCafeteriaChangeTime.Visible = true;
            this.gridColumnCafeteriaChangeTime.VisibleIndex = 12;
            this.gridColumnCafeteriaChangeTime.Width = 89;
            // 
            // gridColumnLuggage
            // 
            this.gridColumnLuggage.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLuggage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnLuggage.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLuggage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnLuggage.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnLuggage.Caption = "Luggage";
            this.gridColumnLuggage.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumnLuggage.FieldName = "Luggage";
            this.gridColumnLuggage.Name = "gridColumnLuggage";
            this.gridColumnLuggage.OptionsColumn.AllowEdit = false;
            this.gridColumnLuggage.OptionsColumn.AllowFocus = false;
            this.gridColumnLuggage.OptionsColumn.ReadOnly = true;
            this.gridColumnLuggage.Visible = true;
            this.gridColumnLuggage.VisibleIndex = 13;
            this.gridColumnLuggage.Width = 63;
            // 
            // gridColumnLuggageChangeTime
            // 
            this.gridColumnLuggageChangeTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLuggageChangeTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumnLuggageChangeTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLuggageChangeTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnLuggageChangeTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnLuggageChangeTime.Caption = "Luggage change time";
            this.gridColumnLuggageChangeTime.FieldName = "LuggageChangeTime";
            this.gridColumnLuggageChangeTime.Name = "gridColumnLuggageChangeTime";
            this.gridColumnLuggageChangeTime.OptionsColumn.AllowEdit = false;
            this.gridColumnLuggageChangeTime.OptionsColumn.AllowFocus = false;
            this.gridColumnLuggageChangeTime.OptionsColumn.ReadOnly = true;
            this.gridColumnLuggageChangeTime.Visible = true;
            this.gridColumnLuggageChangeTime.VisibleIndex = 14;
            this.gridColumnLuggageChangeTime.Width = 100;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnRemoteCommand,
            this.btnCheckCursorOnLatestChange,
            this.barRemoteCommand,
            this.btnReport,
            this.btnHelp,
            this.FilterBarLabel});
            this.barManager1.MaxItemId = 10;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.FilterBarLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRemoteCommand, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCheckCursorOnLatestChange),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnReport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelp, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar2.Text = "Custom 3";
            // 
            // FilterBarLabel
            // 
            this.FilterBarLabel.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FilterBarLabel.Caption = "Filter";
            this.FilterBarLabel.Id = 9;
            this.FilterBarLabel.Name = "FilterBarLabel";
            // 
            // btnRemoteCommand
            // 
            this.btnRemoteCommand.Caption = "Remote command";
            this.btnRemoteCommand.Id = 5;
            this.btnRemoteCommand.Name = "btnRemoteCommand";
            this.btnRemoteCommand.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRemoteCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRemoteCommandItemClick);
            // 
            // btnCheckCursorOnLatestChange
            // 
            this.btnCheckCursorOnLatestChange.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnCheckCursorOnLatestChange.Caption = "Curson on latest change";
            this.btnCheckCursorOnLatestChange.Id = 6;
            this.btnCheckCursorOnLatestChange.Name = "btnCheckCursorOnLatestChange";
            this.btnCheckCursorOnLatestChange.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCheckCursorOnLatestChange.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCheckCursorOnLatestChangeCheckedChanged);
            // 
            // btnReport
            // 
            this.btnReport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnReport.Caption = "Report";
            this.btnReport.Id = 8;
            this.btnReport.Name = "btnReport";
            this.btnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnReportItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnHelp.Caption = "btnHelp";
            this.btnHelp.Id = 8;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHelpItemClick);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.standaloneBarDockControl1, null);
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(16, 37);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(1342, 22);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlTop, null);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1374, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlBottom, null);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 711);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1374, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlLeft, null);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 711);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlRight, null);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1374, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 711);
            // 
            // barRemoteCommand
            // 
            this.barRemoteCommand.Caption = "Remote command";
            this.barRemoteCommand.Id = 7;
            this.barRemoteCommand.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.remote_command_color_16x16;
            this.barRemoteCommand.Name = "barRemoteCommand";
            this.barRemoteCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRemoteCommandItemClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupMain});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1374, 691);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupMain
            // 
            this.groupMain.CustomizationFormText = "groupMain";
            this.groupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemGridControl1});
            this.groupMain.Location = new System.Drawing.Point(0, 0);
            this.groupMain.Name = "groupMain";
            this.groupMain.Size = new System.Drawing.Size(1370, 687);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.standaloneBarDockControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1346, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemGridControl1
            // 
            this.itemGridControl1.Control = this.gridControl1;
            this.itemGridControl1.CustomizationFormText = "itemGridControl1";
            this.itemGridControl1.Location = new System.Drawing.Point(0, 26);
            this.itemGridControl1.Name = "itemGridControl1";
            this.itemGridControl1.Size = new System.Drawing.Size(1346, 616);
            this.itemGridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.itemGridControl1.TextVisible = false;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 3";
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barRemoteCommand)});
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.Name = "popupMenu";
            // 
            // HotelRoomsMonitorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Name = "HotelRoomsMonitorView";
            this.Size = new System.Drawing.Size(1374, 711);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize) (this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.groupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.itemGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// volatile, so every read sees the latest value written by the toolbar toggle.
        /// </summary>
        private volatile bool _cursonOnLatestChange;
        /// <summary>
        /// Every state received, whether or not it is filtered. It is replaced in
        /// FillHotelRoomStates and changed by the add, update and remove paths.
        /// </summary>
        private IList<HotelRoomObjectState> _allHotelRoomStates;
        /// <summary>
        /// Subset of _allHotelRoomStates for the committed ids. It is the grid's data source, and
        /// it is rebuilt by FilterData.
        /// </summary>
        private BindingList<HotelRoomObjectState> _filteredHotelRoomStates;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraLayout.LayoutControlGroup groupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoNotDisturb;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCallAssistance;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMakeUpRoom;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCallService;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraLayout.LayoutControlItem itemGridControl1;
        private BarManager barManager1;
        private Bar bar2;
        private BarButtonItem btnRemoteCommand;
        private BarCheckItem btnCheckCursorOnLatestChange;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDoNotDisturbChangeTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCallAssistanceChangeTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMakeUpRoomChangeTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCallServiceChangeTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCheckedInChangeTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCheckedIn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCafeteria;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCafeteriaChangeTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLuggage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLuggageChangeTime;
        private BarButtonItem barRemoteCommand;
        private PopupMenu popupMenu;
        private BarButtonItem btnReport;
        private BarButtonItem btnHelp;
        /// <summary>
        /// Toolbar editor that opens the filter popup. Enabled only when DataSource supplies access
        /// points.
        /// </summary>
        private BarEditItem _barItem;
        /// <summary>
        /// Holds both the saved-filter lookup and the checked access point list. Its checks differ
        /// from SelectedFilterItems until the popup closes with OK.
        /// </summary>
        private NamedEntityFilteredCheckedListControl _filterCheckedListControl;
        /// <summary>
        /// Created in the constructor and used by every public method that changes the state lists
        /// or moves focus.
        /// </summary>
        private readonly Invoker _invoker;
        private BarStaticItem FilterBarLabel;
    }
}

/*
 * Shows a list of alarms in a DevExpress grid, with a toolbar holding a time-range selector and
 * buttons to confirm one alarm, confirm all, cancel an alarm, open a security scenario, and get
 * help. User actions are not handled here: grid and toolbar events go to On... methods, which pass
 * them to the EventsHandler. That handler drives the view back through the public methods. The
 * binding list _alarms is the grid's data source, and the permission flags decide which buttons
 * RefreshEnablementOfButtons turns on. Calls must come in this order: set the caption properties,
 * then InitGridColumnsAndSorting, then FillEventLevels, then FillControls, and only then the
 * methods that read or change _alarms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using GridColumnExtension = Dratara.Presentation.Utils.Extensions.GridColumnExtension;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class ObjectAlarmListView : EditView,
        IObjectAlarmListView
    {
        /// <summary>
        /// Sits at the front of the toolbar. Its DateChanged event raises OnTimeRangeChanged, and
        /// the SelectedFiltering... properties read its current choice.
        /// </summary>
        private DateSelectorBarPopupItem<EventLogFilterTimeRangeType> _dateSelectorItem;
        /// <summary>
        /// The grid's data source, built anew by each FillControls. It is null before the first
        /// FillControls, so every method that uses it needs that call first.
        /// </summary>
        private BindingList<Alarm> _alarms;
        /// <summary>
        /// Created in the constructor, so the ConfirmedBy column can be given this editor before
        /// FillOperators adds its items.
        /// </summary>
        private RepositoryItemImageComboBox _operatorsRepositoryItem;
        /// <summary>
        /// Set only by SaveInfoAboutOperatorPermissionForFurtherUse. All three flags start false,
        /// which keeps the matching buttons disabled until permissions arrive.
        /// </summary>
        private bool _canOperatorConfirm;
        private bool _canOperatorOpenSecurityScenario;
        private bool _canOperatorExecuteRemoteCommand;
        /// <summary>
        /// The alarm under the last mouse press on a data row. Presses outside data rows leave the
        /// old value in place.
        /// </summary>
        private Alarm _selectedAlarmForCctv;
        private readonly Invoker _invoker;
        /// <summary>
        /// Kept so ShowSourceObjectNameColumn can reveal this column; it starts hidden.
        /// </summary>
        private GridColumn _columnSourceObjectName;
        private GridColumn _columnAlarmCanceled;
        /// <summary>
        /// Created only in InitGridColumnsAndSorting, so FillEventLevels must not run before that
        /// method.
        /// </summary>
        private RepositoryItemImageComboBox _levelRepositoryItem;
        private const string EVENT_LEVEL_FIELD_NAME = "EventLevel";
        private const string SOURCE_OBJECT_NAME_FIELD_NAME = "SourceObjectName";
        private const string CCTV_PLAYBACK_NAME = "CctvPlayback";
        /// <summary>
        /// The only command code SetCommandState reacts to.
        /// </summary>
        private const int SECURITY_SCENARIO_OPEN_COMMAND_CODE = 2285;

        public ObjectAlarmListView()
        {
            InitializeComponent();
            // Hides the inherited cancel button of the edit view. Closing the view is left to the
            // OK button.
            ButtonCancelVisible = false;
            // The alarm-cancel button stays hidden until ShowCancelAlarmButton is called.
            btnCancelAlarm.Visibility = BarItemVisibility.Never;
            SetIcons();
            // Must follow InitializeComponent, because it inserts into barManager1 and its first
            // bar.
            AddDateSelectorItem();
            _operatorsRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            // Used by ShowNewAlarm, UpdateAlarm and RefreshEnablementOfButtons to run their grid
            // and button changes through InvokeOrRun.
            _invoker = new Invoker(this);
        }

        private void SetIcons()
        {
            btnConfirm.ImageOptions.SvgImage = SystemImageService["alarm_confirm"];
            btnConfirm.ImageOptions.SvgImageSize = new Size(16, 16);

            btnConfirmAll.ImageOptions.SvgImage = SystemImageService["alarm_confirm_all"];
            btnConfirmAll.ImageOptions.SvgImageSize = new Size(16, 16);

            btnCancelAlarm.ImageOptions.SvgImage = SystemImageService["alarm_clear"];
            btnCancelAlarm.ImageOptions.SvgImageSize = new Size(16, 16);

            btnSecurityScenario.ImageOptions.SvgImage = SystemImageService["security_scenario"];
            btnSecurityScenario.ImageOptions.SvgImageSize = new Size(16, 16);

            btnHelp.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.Help);
            btnHelp.ImageOptions.SvgImageSize = new Size(16, 16);
        }


        private void AddDateSelectorItem()
        {
            // Selects the last hour by default.
            _dateSelectorItem = new DateSelectorBarPopupItem<EventLogFilterTimeRangeType>(new EventLogFilterTimeRangeItems(EventLogFilterTimeRangeType.Last1Hour));
            _dateSelectorItem.DateChanged += DateChanged;
            // Index 0 in both the item list and the bar's links puts the selector before Confirm.
            // The true argument starts a new group.
            barManager1.Items.Insert(0, _dateSelectorItem.BarItem);
            barManager1.Bars[0].LinksPersistInfo.Insert(0, new LinkPersistInfo(_dateSelectorItem.BarItem, true));
        }

        private void BtnHelpItemClick(object sender, ItemClickEventArgs e)
        {
            OnHelpCommand();
        }

        private void DateChanged(object sender, EventArgs e)
        {
            OnTimeRangeChanged();
        }

        private void BtnConfirmItemClick(object sender, ItemClickEventArgs e)
        {
            OnConfirmAlarmClicked();
        }

        private void BtnConfirmAllItemClick(object sender, ItemClickEventArgs e)
        {
            OnConfirmedAllClicked();
        }

        private void BtnSecurityScenario_ItemClick(object sender, ItemClickEventArgs e)
        {
            // In drop-down mode a click only opens the scenario popup. The chosen scenario arrives
            // through OpenSpecifiedSecurityScenario_ItemClick.
            if(btnSecurityScenario.ActAsDropDown)
            {
                return;
            }
            // A null id tells the handler that the single-mode button was used and no particular
            // scenario was picked.
            _lastOpenSecurityScenarioId = null;
            OnOpenSecurityScenarioCommand();
        }

        private void BtnCancelItemClick(object sender, ItemClickEventArgs e)
        {
            OnCancelAlarmClicked();
        }

        private void GridViewCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs customColumnDisplayTextEventArgs)
        {
            // A cell that has no data-source row (ListSourceRowIndex is int.MinValue) and shows
            // empty text gets SearchText as a placeholder.
            if (customColumnDisplayTextEventArgs.ListSourceRowIndex == int.MinValue && customColumnDisplayTextEventArgs.DisplayText == string.Empty)
            {
                customColumnDisplayTextEventArgs.DisplayText = SearchText;
            }
        }

        private void GridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the SourceObjectName and EventLevel columns get past this check. Every other
            // cell keeps its default look.
            if (e.Column.FieldName != SOURCE_OBJECT_NAME_FIELD_NAME &&
                e.Column.FieldName != EVENT_LEVEL_FIELD_NAME)
            {
                return;
            }
            // Only an Alarm row whose column Name equals SOURCE_OBJECT_NAME_FIELD_NAME gets bold
            // text. EventLevel cells pass the first check but are not changed here.
            if (gridView.GetRow(e.RowHandle) is Alarm && SOURCE_OBJECT_NAME_FIELD_NAME.Equals(e.Column.Name))
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
        }

        private void GridViewFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            OnSelectedRowChanged();
        }

        private void GridView_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo gridHitInfo = gridView.CalcHitInfo(e.Location);
            // The alarm is recorded for any mouse button, before the cell and button checks. So a
            // right-click also changes SelectedAlarmForCctv.
            if (gridHitInfo.RowHandle >= 0)
            {
                _selectedAlarmForCctv = gridView.GetRow(gridHitInfo.RowHandle) as Alarm;
            }
            if (!gridHitInfo.InRowCell)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            if (_selectedAlarmForCctv == null)
                return;

            // Playback is requested only for a left click on a CctvPlayback cell of an alarm row,
            // and only while the object has CCTV links.
            if(gridHitInfo.Column.FieldName.Equals(CCTV_PLAYBACK_NAME) && ObjectHasCctvLinks)
            {
                OnShowCctvPlayback();
            }
        }

        private void GridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if(e.IsGetData)
            {
                if(e.Row is not Alarm)
                    return;

                // Every alarm row gets the same value, ObjectHasCctvLinks. With the repository
                // items built in InitGridColumnsAndSorting, false shows no glyph and true shows
                // the playback icon.
                if(e.Column.FieldName == CCTV_PLAYBACK_NAME)
                {
                    e.Value = ObjectHasCctvLinks;
                }
            }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Other commands are ignored. Without the open-scenario permission the button is left
            // as it is, so it cannot be enabled this way.
            if(command.CommandCode == SECURITY_SCENARIO_OPEN_COMMAND_CODE)
            {
                if(_canOperatorOpenSecurityScenario)
                {
                    btnSecurityScenario.Enabled = IsEnabled(commandState);
                }
            }
        }

        public override void ClearControls()
        {
            gridControl1.DataSource = null;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult);
        }

        #region IObjectAlarmListView members
        public new IObjectAlarmListViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base handler is not an
            // IObjectAlarmListViewEvents.
            get => (IObjectAlarmListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(IList<Alarm> alarms)
        {
            // The alarms are copied into a new list, so later changes to the caller's list do not
            // reach the grid. An empty list shows an empty grid.
            _alarms = new BindingList<Alarm>(alarms.ToList());
            gridControl1.DataSource = _alarms;
        }

        public void FillEventLevels(IList<ListItem> levels)
        {
            // Item values are typed as byte to match the EventLevel field.
            _levelRepositoryItem.AddItemsFromListItems(levels, typeof(byte));
        }

        public void FillOperators(IList<ListItem> operators)
        {
            // Clearing first means repeated calls replace the operators instead of adding
            // duplicates.
            _operatorsRepositoryItem.Items.Clear();
            foreach (var @operator in operators)
            {
                // Maps an operator id to a display name for the ConfirmedBy column. int.Parse
                // throws FormatException if Value is not integer text.
                _operatorsRepositoryItem.Items.Add(new ImageComboBoxItem(@operator.Name, int.Parse(@operator.Value)));
            }
        }
        /// <summary>
        /// Column captions are read from the localizable properties at this moment. Setting them
        /// later does not change existing columns, so they must be set before this call.
        /// </summary>
        public void InitGridColumnsAndSorting()
        {
            //col: CCTV playback icon
            SvgImageCollection cctvPlaybackIconCollection = new SvgImageCollection();
            cctvPlaybackIconCollection.Add(SystemImageService["cctv_playback"]);
            var cctvPlaybackIconRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(cctvPlaybackIconCollection);
            cctvPlaybackIconRepositoryItem.NullText = " ";
            cctvPlaybackIconRepositoryItem.GlyphAlignment = HorzAlignment.Center;
            // The false value shows no glyph; the true value shows image 0 of the collection, the
            // playback icon. NullText " " keeps cells without a value blank.
            cctvPlaybackIconRepositoryItem.Items.Add(new ImageComboBoxItem(string.Empty, false));
            cctvPlaybackIconRepositoryItem.Items.Add(new ImageComboBoxItem(string.Empty, true, 0));
            var columnCctvPlaybackIcon = GridControlHelper.CreateColumn(CCTV_PLAYBACK_NAME, 1)
                 .ShowCaption(false)
                 .Width(32)
                 .MaxWidth(32)
                 .ShowCaption(false)
                 .UnboundType(DevExpress.Data.UnboundColumnType.Boolean)
                 .AllowMove(false)
                 .AllowFilter(false)
                 .AllowSort(false)
                 .AllowShowHide(false)
                 .RepositoryItem(cctvPlaybackIconRepositoryItem);
            columnCctvPlaybackIcon.OptionsFilter.AllowAutoFilter = false;
            columnCctvPlaybackIcon.ImageAlignment = StringAlignment.Center;
            // The header shows a gray version of the icon, because the caption is hidden.
            columnCctvPlaybackIcon.Image = SystemImageService["cctv_playback_gray"].ToBitmap(new Size(16, 16), LookAndFeel);
            AddColumnToGrid(columnCctvPlaybackIcon);

            //col: EventLevel
            _levelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _levelRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;

            var columnEventLevel = GridControlHelper.CreateColumn(EVENT_LEVEL_FIELD_NAME, 2)
                .Caption(GridColumnLevelCaption)
                .Width(120)
                .RepositoryItem(_levelRepositoryItem);
            AddColumnToGrid(columnEventLevel);

            //col: EventDisplayName
            var columnEventDisplayName = GridControlHelper.CreateColumn("EventDisplayName", 3)
                .Caption(GridColumnEventNameCaption)
                .Width(300);
            AddColumnToGrid(columnEventDisplayName);

            //col: LoggedOnLocalTime with specific pattern
            var columnLoggedOnLocalTime = GridControlHelper.CreateColumn("LoggedOnLocalTime", 4)
                .Caption(GridColumnLoggedOnCaption)
                .Width(150)
                .DisplayFormatString(CreateDateTimePattern(), FormatType.DateTime);
            AddColumnToGrid(columnLoggedOnLocalTime);

            //col: SourceObjectName
            _columnSourceObjectName = GridControlHelper.CreateColumn(SOURCE_OBJECT_NAME_FIELD_NAME, 5)
                .Caption(GridColumnSourceObjectNameCaption)
                .Width(120)
                .Visible(false)
                .VisibleInCustomizationForm(false);
            AddColumnToGrid(_columnSourceObjectName);

            //col: Confirmed
            var columnConfirmed = GridControlHelper.CreateColumn("Confirmed", 6)
                .Caption(GridColumnConfirmedCaption)
                .Width(90);
            AddColumnToGrid(columnConfirmed);

            //col: ConfirmedDate with specific pattern
            var columnConfirmedDate = GridControlHelper.CreateColumn("ConfirmedDateLocalTime", 7)
                .Caption(GridColumnConfirmedDateCaption)
                .Width(120)
                .DisplayFormatString(CreateDateTimePattern(), FormatType.DateTime);
            AddColumnToGrid(columnConfirmedDate);

            //col: ConfirmedBy (ID)
            var columnConfirmedBy = GridControlHelper.CreateColumn("ConfirmedBy", 8)
                .Caption(GridColumnConfirmedByCaption)
                .Width(140)
                .RepositoryItem(_operatorsRepositoryItem);
            AddColumnToGrid(columnConfirmedBy);

            //col: Cancelled
            _columnAlarmCanceled = GridControlHelper.CreateColumn("Canceled", 9)
                .Caption(GridColumnCanceledCaption)
                .Width(90)
                .Visible(false)
                .VisibleInCustomizationForm(false);
            AddColumnToGrid(_columnAlarmCanceled);

            //col: EventLogEntryID
            var columnCancelled = GridControlHelper.CreateColumn("EventLogEntryID", 10)
                .Caption(GridColumnEventLogEntryIDCaption)
                .Width(90)
                .Visible(false);
            AddColumnToGrid(columnCancelled);

            //sorting
            InitSortingOnLoggedOnColumn();
        }

        private void AddColumnToGrid(GridColumn gridColumn)
        {
            gridView.Columns.Add(gridColumn);
        }

        private string CreateDateTimePattern()
        {
            // Example: for en-US, "M/d/yyyy" and "h:mm:ss tt" join into "M/d/yyyy h:mm:ss tt", the
            // format used by both date columns.
            string datePattern = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentCulture.Name).DateTimeFormat.ShortDatePattern;
            string timePattern = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentCulture.Name).DateTimeFormat.LongTimePattern;
            return $"{datePattern} {timePattern}";
        }

        private void InitSortingOnLoggedOnColumn()
        {
            // Newest alarms come first. The lookup by field name needs the LoggedOnLocalTime
            // column added already, which is why this runs last.
            gridView.SortInfo.ClearAndAddRange(
                new[] { new GridColumnSortInfo(gridView.Columns["LoggedOnLocalTime"], ColumnSortOrder.Descending) }
            );
        }

        public void UpdateAlarmAfterConfirmed(Alarm alarmFromDb)
        {
            // Finds the alarm by ID and copies only the confirmation fields onto the existing
            // object. If no alarm has that ID, nothing changes.
            for (int i = 0; i < _alarms.Count; i++)
            {
                var alarmFromCollection = _alarms[i];
                if (alarmFromCollection.ID == alarmFromDb.ID)
                {
                    alarmFromCollection.Confirmed = true;
                    alarmFromCollection.ConfirmedBy = alarmFromDb.ConfirmedBy;
                    alarmFromCollection.ConfirmedDate = alarmFromDb.ConfirmedDate;
                    // Assigning back to the same slot makes the BindingList report the item as
                    // changed, so the grid repaints the row.
                    _alarms[i] = alarmFromCollection;
                    return;
                }
            }
        }

        public void ShowNewAlarm(Alarm newAlarm)
        {
            _invoker.InvokeOrRun(() =>
            {
                // The new row takes its place under the active sort, so with the default sort it
                // appears at the top.
                _alarms.Add(newAlarm);
            });
        }

        public void UpdateAlarm(Alarm updatedAlarm)
        {
            // The search runs on the calling thread; only the replacement goes through the
            // invoker. If no ID matches, the update is dropped.
            for (int i = 0; i < _alarms.Count; i++)
            {
                if (_alarms[i].ID == updatedAlarm.ID)
                {
                    _invoker.InvokeOrRun(() =>
                    {
                        _alarms[i] = updatedAlarm;
                    });
                    return;
                }
            }
        }

        public void RefreshEnablementOfButtons()
        {
            _invoker.InvokeOrRun(() =>
            {
                // With no visible rows, every action button is disabled.
                if (gridView.IsEmpty)
                {
                    btnConfirm.Enabled = false;
                    btnConfirmAll.Enabled = false;
                    btnCancelAlarm.Enabled = false;
                    btnSecurityScenario.Enabled = false;
                    return;
                }

                // When the filter row has focus there is no alarm selected, so only Confirm all
                // can be enabled. Example: if the operator may confirm and one alarm is
                // unconfirmed, Confirm all is on and the rest are off.
                if (gridView.IsFilterRow(gridView.FocusedRowHandle))
                {
                    btnConfirm.Enabled = false;
                    // IsAnyAlarmNotConfirmed checks all of _alarms, including rows the filter has
                    // hidden.
                    btnConfirmAll.Enabled = _canOperatorConfirm && IsAnyAlarmNotConfirmed();
                    btnSecurityScenario.Enabled = false;
                    btnCancelAlarm.Enabled = false;
                   
                    return;
                }

                // This branch expects SelectedAlarm to be non-null, meaning the focused row is an
                // Alarm.
                btnConfirm.Enabled = _canOperatorConfirm && !SelectedAlarm.Confirmed;
                btnConfirmAll.Enabled = _canOperatorConfirm && IsAnyAlarmNotConfirmed();
                // An alarm can be cancelled only if it is not already cancelled, allows
                // cancelling, and the operator may run remote commands.
                btnCancelAlarm.Enabled = !SelectedAlarm.Canceled && SelectedAlarm.CanBeCancelled && _canOperatorExecuteRemoteCommand;
                btnSecurityScenario.Enabled = _canOperatorOpenSecurityScenario;
            });
        }

        public void ShowCancelAlarmButton()
        {
            btnCancelAlarm.Visibility = BarItemVisibility.Always;
        }

        public void ShowSourceObjectNameColumn()
        {
            _columnSourceObjectName.Visible = true;
            // Also makes the column available in the customization form again.
            _columnSourceObjectName.VisibleInCustomizationForm(true);
        }

        public void ShowAlarmCanceledColumn()
        {
            _columnAlarmCanceled.Visible = true;
            _columnAlarmCanceled.VisibleInCustomizationForm(true);
        }

        private bool IsAnyAlarmNotConfirmed()
        {
            // Returns false for an empty list.
            return _alarms.Any(alarm => !alarm.Confirmed);
        }

        public void SaveInfoAboutOperatorPermissionForFurtherUse(bool canOperatorConfirm,
            bool canOperatorOpenSecurityScenario,
            bool canExecuteRemoteCommand)
        {
            // Only stores the flags. The buttons change on the next RefreshEnablementOfButtons, or
            // SetCommandState for the scenario button.
            _canOperatorConfirm = canOperatorConfirm;
            _canOperatorOpenSecurityScenario = canOperatorOpenSecurityScenario;
            _canOperatorExecuteRemoteCommand = canExecuteRemoteCommand;
        }

        public EventLogFilterTimeRangeType SelectedFilteringTimeRangeType
        {
            get => _dateSelectorItem.SelectedItemTimeRangeType;
        }

        public DateTime? SelectedFilteringStartTime
        {
            get => _dateSelectorItem.SelectedItemStartTime;
        }

        public DateTime? SelectedFilteringEndTime
        {
            get => _dateSelectorItem.SelectedItemEndTime;
        }

        public Alarm SelectedAlarm
        {
            // Null when the focused row is not an Alarm, for example the filter row.
            get => gridView.GetFocusedRow() as Alarm;
        }

        public DateTime SelectedAlarmTimeStamp
        {
            // Uses the last alarm pressed with the mouse, not the focused row. It throws
            // NullReferenceException until a data row has been pressed.
            get => _selectedAlarmForCctv.LoggedOnLocalTime;
        }

        /// <summary>
        /// Set by the handler. It drives the playback icon and click behavior for every row at
        /// once.
        /// </summary>
        public bool ObjectHasCctvLinks { get; set; }
        public void SetOpenSecurityScenarioButtonSingleMode()
        {
            // Before the popup is cleared, each item's click handler is detached, so old scenario
            // items no longer raise the command. The emptied popup stays attached as
            // DropDownControl.
            if(btnSecurityScenario.DropDownControl != null)
            {
                btnSecurityScenario.ActAsDropDown = false;
                var popupMenu = btnSecurityScenario.DropDownControl as PopupMenu;
                popupMenu?.ItemLinks.ForEach(link =>
                {
                    if(link.Item is not null)
                    {
                        link.Item.ItemClick -= OpenSpecifiedSecurityScenario_ItemClick;
                    }
                });
                popupMenu?.ItemLinks.Clear();
            }
            btnSecurityScenario.ButtonStyle = BarButtonStyle.Default;
        }

        public void SetOpenSecurityScenarioButtonMulti(List<(int Id, string Name)> alarmRelatedSecurityScenarios)
        {
            // Turns the button into a drop-down. BtnSecurityScenario_ItemClick then ignores direct
            // clicks.
            btnSecurityScenario.ButtonStyle = BarButtonStyle.DropDown;
            btnSecurityScenario.ActAsDropDown = true;
            // Each call builds a new popup with one item per scenario. Each item stores its
            // scenario id in Tag.
            var popup = new PopupMenu(barManager1);
            foreach((int scenarioId, string scenarioName) scenario in alarmRelatedSecurityScenarios)
            {
                var barButtonItem  = new BarButtonItem(barManager1, scenario.scenarioName);
                barButtonItem.Tag = scenario.scenarioId;
                barButtonItem.ImageOptions.SvgImage = SystemImageService["go_to_map"];
                barButtonItem.ItemClick += OpenSpecifiedSecurityScenario_ItemClick;
                popup.AddItem(barButtonItem);
            }
            btnSecurityScenario.DropDownControl = popup;
        }

        private void OpenSpecifiedSecurityScenario_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The id from the clicked item's Tag is stored before the command is raised, so the
            // handler can read it through LastSelectedSecurityScenarioId.
            _lastOpenSecurityScenarioId = e.Item.Tag.AsIntValue();
            OnOpenSecurityScenarioCommand();
        }

        public Alarm SelectedAlarmForCctv => _selectedAlarmForCctv;

        /// <summary>
        /// Null after a single-mode click; it holds the chosen id after a popup item click.
        /// </summary>
        private int? _lastOpenSecurityScenarioId;
        public int? LastSelectedSecurityScenarioId => _lastOpenSecurityScenarioId;

        public void OnTestCommand()
        {
            // Each On... method only forwards to the handler. With no handler set, the event is
            // dropped.
            EventsHandler?.OnTestCommand();
        }

        public void OnTimeRangeChanged()
        {
            EventsHandler?.OnTimeRangeChanged();
        }

        public void OnConfirmAlarmClicked()
        {
            EventsHandler?.OnConfirmAlarmClicked();
        }

        public void OnConfirmedAllClicked()
        {
            EventsHandler?.OnConfirmedAllClicked();
        }

        public void OnCancelAlarmClicked()
        {
            EventsHandler?.OnCancelAlarmClicked();
        }

        public void OnOpenSecurityScenarioCommand()
        {
            EventsHandler?.OnOpenSecurityScenarioCommand();
        }

        public void OnSelectedRowChanged()
        {
            EventsHandler?.OnSelectedRowChanged();
        }

        public void OnShowCctvPlayback()
        {
            EventsHandler?.OnShowCctvPlayback();
        }
        #endregion

        #region IObjectAlarmListViewLocalizableElements
        /// <summary>
        /// The caption properties are read only while InitGridColumnsAndSorting builds the columns.
        /// </summary>
        public string GridColumnLevelCaption { get; set; }
        public string GridColumnEventNameCaption { get; set; }
        public string GridColumnLoggedOnCaption { get; set; }
        public string GridColumnSourceObjectNameCaption { get; set; }
        public string GridColumnConfirmedCaption { get; set; }
        public string GridColumnConfirmedByCaption { get; set; }
        public string GridColumnConfirmedDateCaption { get; set; }
        public string GridColumnCanceledCaption { get; set; }
        public string GridColumnEventLogEntryIDCaption { get; set; }
        /// <summary>
        /// These setters write straight to the toolbar captions, so they take effect right away.
        /// </summary>
        public string ButtonConfirmText { set => btnConfirm.Caption = value; }
        public string ButtonConfirmAllText { set => btnConfirmAll.Caption = value; }
        public string ButtonCancelAlarmText { set => btnCancelAlarm.Caption = value; }
        public string ButtonSecurityScenarioText { set => btnSecurityScenario.Caption = value; }
        public string ButtonHelpText { set => btnHelp.Caption = value; }
        /// <summary>
        /// Used by GridViewCustomColumnDisplayText as placeholder text for empty cells that have no
        /// data-source row.
        /// </summary>
        public string SearchText { get; set; }
        #endregion
    }
}

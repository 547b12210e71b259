/*
 * Shows a grid of alarm system inputs with each input's state and its newest unconfirmed alarm,
 * and lets the operator choose which inputs appear. User actions go out through EventsHandler as
 * On... calls. The presenter pushes data in through the Fill..., Add..., Update..., Remove... and
 * Set... methods. The full input list and a filtered BindingList bound to the grid are kept side
 * by side, and every incremental change is applied to both. The filter popup commits its checked
 * IDs into SelectedFilterItems only when closed with OK, and FilterData then rebuilds the grid
 * list. The alarm map is null until FillInputAlarms runs, and the drawing, unbound-data and
 * confirm code read it, so it should be filled before rows are shown.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The presenter supplies data, captions and command states through the implemented view,
    /// localization and events interfaces, and receives user actions through the typed
    /// EventsHandler.
    /// </summary>
    public class AlarmSystemInputsMonitorView : Dratara.Presentation.WindowsForms.Core.View, IAlarmSystemInputsMonitorView, IView, IBaseView, ICommandSource,
        IAlarmSystemInputsMonitorViewLocalizableElements, IAlarmSystemInputsMonitorViewEvents, IViewEvents, IBaseViewEvents
    {
        // View itself sorts inputs by current sort order on view. Filtering also is made by view.

        // All Inputs
        private IList<AlarmSystemInput> _allInputStates;

        // Filtered subset of All Inputs
        private BindingList<AlarmSystemInput> _filteredInputStates;
        /// <summary>
        /// Newest unconfirmed alarm per input ID. RefreshConfirmButtonAsync reads it on a
        /// thread-pool task while SetAlarmForInput and RemoveAlarmForInput write it through the
        /// invoker, hence the concurrent type. FillInputAlarms replaces it wholesale.
        /// </summary>
        private ConcurrentDictionary<int, Alarm> _newestNotConfirmedAlarmsByInputId;
        /// <summary>
        /// SetAlarmForInput, RemoveAlarmForInput and the public Add, Update, Remove and MoveCursor
        /// methods run their work through this object instead of directly on the caller's thread.
        /// </summary>
        private readonly Invoker _invoker;

        /// <summary>
        /// The checked list inside the filter popup; its checked IDs become SelectedFilterItems
        /// only when the popup closes normally.
        /// </summary>
        private NamedEntityFilteredCheckedListControl _filterCheckedListControl;
        /// <summary>
        /// Command states appended on each FillRacsCommandState call; earlier entries are kept, not
        /// replaced.
        /// </summary>
        private readonly List<KeyValuePair<int, bool>> _racsCommandStates = new List<KeyValuePair<int, bool>>();
        /// <summary>
        /// Bar item that hosts the filter popup editor; DataSource enables it for a non-empty input
        /// list and disables it otherwise.
        /// </summary>
        private BarEditItem _barItem;
        /// <summary>
        /// Set by SaveInfoAboutOperatorPermissionToConfirmForFurtherUse; the confirm button is
        /// enabled only when this is true and a row is focused.
        /// </summary>
        private bool _canOperatorConfirm = false;
        /// <summary>
        /// Filled by TryConfirmAlarm just before OnConfirmAlarm is raised, so the handler can read
        /// it through AlarmToConfirm.
        /// </summary>
        private Alarm _alarmToConfirm;
        private readonly AlarmInputsMonitorContextMenuCreator _contextMenuCreator;
        /// <summary>
        /// Backing field of CursorOnLatestChange; volatile so a read on another thread sees the
        /// latest value written by the check button.
        /// </summary>
        private volatile bool _cursonOnLatestChange = false;
        /// <summary>
        /// Serializes the bodies of overlapping RefreshConfirmButtonAsync calls, which can start in
        /// quick succession as focus moves between rows.
        /// </summary>
        private readonly object _lockToRefreshConfirmButton = new object();

        /// <summary>
        /// Designer-created components; the container is disposed in Dispose(bool).
        /// </summary>
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private GridColumn gridColumnPreview;
        private GridColumn gridColumnName;
        private GridColumn gridColumnState;
        private GridColumn gridColumnAlarm;
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private BarSubItem btnCommands;
        private BarStaticItem FilterBarLabel;
        private BarButtonItem btnShowEventLog;
        private BarButtonItem btnShowAlarms;
        private BarButtonItem btnConfirmAlarm;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private BarCheckItem btnCheckCursorOnLatestChange;
        private BarButtonItem btnReport;
        private BarButtonItem btnHelp;
        private RepositoryItemCheckedComboBoxEdit stateRepositoryItemCheckedComboBox;
        private GridColumn gridColumnVirtualTerminal;
        private BarButtonItem btnRestoreColumns;
        private BarButtonItem btnSaveLayout;
        private BarButtonItem btnSelectColumns;
        /// <summary>
        /// Bound to the ID field but never made visible; DoMoveCursorForInputId locates rows by the
        /// "ID" field name.
        /// </summary>
        private GridColumn gridColumnID;

        /// <summary>
        /// The order matters: designer controls must exist before images, the filter control, the
        /// invoker and the context menu creator are attached to them.
        /// </summary>
        public AlarmSystemInputsMonitorView()
        {
            // Gives the filter ID list a non-null starting value, so the Contains calls in
            // GetFilteredInputStates and DoAddNewState have a list to search.
            if (SelectedFilterItems == null)
            {
                SelectedFilterItems = new List<int>();
            }

            InitializeComponent();
            InitializeImages();
            InsertFilterControl();
            _invoker = new Invoker(this);
            _contextMenuCreator = new AlarmInputsMonitorContextMenuCreator(gridControl1);
            _contextMenuCreator.CommandExecute += ContextMenuCreatorCommandExecute;
            // FocusedChanged toggles the toolbar buttons. The selection-changed event to the
            // handler comes from GridViewFocusedRowChanged, which FillInputStates subscribes
            // later.
            gridView1.FocusedRowChanged += FocusedChanged;
            // The preview column shows the camera icon for cells whose unbound value is true.
            gridColumnPreview.ColumnEdit = CreatePreviewIconRepositoryItem();
            gridView1.OptionsMenu.EnableColumnMenu = true;
            // Any grid layout change, such as a column resize or move, is reported to the handler
            // through OnListLayoutChanged.
            gridView1.Layout += LayoutChanged;
        }

        /// <summary>
        /// The confirm button uses the system alarm image combined with the Confirm action code, so
        /// it differs from the plain show-alarms image.
        /// </summary>
        private void InitializeImages()
        {
            // Main commands
            btnCommands.SetSvgImage(StandardCommands.OperatorCommands);

            // Show event log
            btnShowEventLog.SetSvgImage(RacsSystemObjectCodes.DeviceInput);

            // Show alarms
            btnShowAlarms.SetSvgImage(RacsSystemObjectCodes.SystemAlarm);

            // Confirm alarm
            btnConfirmAlarm.SetSvgImage(RacsSystemObjectCodes.SystemAlarm, (short)RacsExecutableActions.Confirm);

            // Report
            btnReport.SetSvgImage(StandardCommands.Print);

            // Help
            btnHelp.SetSvgImage(CommonSystemImages.Help);

            // Cursor on latest change
            btnCheckCursorOnLatestChange.
                SetSvgImage(CommonSystemImages.CursorOnLatestChange);


            // gridView buttons
            btnSelectColumns.SetSvgImage(CommonSystemImages.ChooseColumns);
            btnSaveLayout.SetSvgImage(CommonSystemImages.SaveLayout);
            btnRestoreColumns.SetSvgImage(CommonSystemImages.RestoreColumns);
        }

        /// <summary>
        /// A focused input row enables the show buttons and recomputes the confirm button. Any
        /// other focus, such as an empty grid or a row that is not an input, disables all four
        /// command buttons.
        /// </summary>
        private void FocusedChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridView1.GetRow(e.FocusedRowHandle) is AlarmSystemInput)
            {
                btnShowAlarms.Enabled = true;
                btnShowEventLog.Enabled = true;
                RefreshConfirmButtonAsync();
            }
            else
            {
                btnCommands.Enabled = false;
                btnShowAlarms.Enabled = false;
                btnShowEventLog.Enabled = false;
                btnConfirmAlarm.Enabled = false;
            }
        }

        /// <summary>
        /// A read-only image combo with one image at index 0 and one item mapping the value true to
        /// it. A preview cell holding true shows the camera icon, and any other value shows
        /// nothing. Clearing Buttons removes the dropdown arrow, and HotTrackItems highlights the
        /// icon under the mouse.
        /// </summary>
        private RepositoryItemImageComboBox CreatePreviewIconRepositoryItem()
        {
            var imageCollection = new DevExpress.Utils.ImageCollection();
            imageCollection.AddImage(SystemImageService.GetSvgSystemObjectImage((short)RacsSystemObjectCodes.CctvCamera).ToBitmap());
            var repItem = RepositoryItemHelper.CreateItemImageComboBox(imageCollection);
            repItem.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repItem.Items.Add(new ImageComboBoxItem("", true, 0));
            repItem.Buttons.Clear();
            repItem.HotTrackItems = true;
            repItem.ReadOnly = true;

            return repItem;
        }

        /// <summary>
        /// Builds the filter UI at run time. The checked list goes into a popup container, which is
        /// wrapped in a popup edit with an OK button and hosted by a bar edit item. Popup takes a
        /// snapshot, Closed either commits or rolls back, and CustomDisplayText shows the checked
        /// names in the closed editor.
        /// </summary>
        private void InsertFilterControl()
        {
            _filterCheckedListControl = new NamedEntityFilteredCheckedListControl(true);
            _filterCheckedListControl.FilterSelector.CustomDisplayText += CustomTextOnFilterSelector;

            _filterCheckedListControl.Dock = DockStyle.Fill;

            // The saved-filter selector shows only the Name column, with an empty header.
            _filterCheckedListControl.FilterSelector.Properties.Columns.Clear();
            LookUpColumnInfo column = new LookUpColumnInfo("Name");
            column.Caption = "";
            _filterCheckedListControl.FilterSelector.Properties.Columns.Add(column);

            // Choosing a saved filter re-checks the list through ChangeFilter; the grid itself
            // changes only when the popup is confirmed.
            _filterCheckedListControl.FilterSelector.EditValueChanged += ChangeFilter;

            PopupContainerControl container = new PopupContainerControl();
            container.Name = "popupContainerControl";
            container.Controls.Add(_filterCheckedListControl);

            RepositoryItemPopupContainerEditOKButton repositoryItem = new RepositoryItemPopupContainerEditOKButton { ShowOkButton = true };
            repositoryItem.Closed += ApplyFilterAction;
            repositoryItem.Popup += OnFilterPopup;
            repositoryItem.CustomDisplayText += CustomTextOnPopupFilterSelector;
            repositoryItem.Name = "popupSelectObjects";
            repositoryItem.PopupControl = container;
            // Keeps the popup at least 500 by 300 pixels so the checked list stays usable.
            repositoryItem.PopupFormMinSize = new Size(500, 300);
            _barItem = new BarEditItem
            {
                Caption = "",
                Glyph = null,
                Alignment = BarItemLinkAlignment.Default,
                PaintStyle = BarItemPaintStyle.CaptionGlyph,
                Edit = repositoryItem,
                Width = 500
            };
            // Index 1 in both the item collection and the first bar's links places the editor
            // right after FilterBarLabel, which is the first link.
            barManager1.Items.Insert(1, _barItem);
            LinkPersistInfo barItemLink = new LinkPersistInfo(_barItem, true) { BeginGroup = false };
            barManager1.Bars[0].LinksPersistInfo.Insert(1, barItemLink);

            // Right-aligns the label text so it sits next to the filter editor.
            FilterBarLabel.TextAlignment = System.Drawing.StringAlignment.Far;
        }

        /// <summary>
        /// Shows the saved filter's name in the selector. The text is left unchanged when the value
        /// is not an EventLogFilter.
        /// </summary>
        private void CustomTextOnFilterSelector(object sender, CustomDisplayTextEventArgs e)
        {
            var selectedFilter = (sender as LookUpEdit).EditValue as EventLogFilter;
            if (selectedFilter != null)
            {
                e.DisplayText = selectedFilter.Name;
            }
        }

        /// <summary>
        /// Clears the checks, then checks the input IDs listed in the saved filter. A null filter,
        /// an ID of -1 or an empty AlarmSystemInputs string checks everything instead. For example
        /// "3,7,12" checks inputs 3, 7 and 12, and "3, 7" also works because int.Parse accepts
        /// surrounding spaces. A non-numeric part makes int.Parse throw FormatException.
        /// </summary>
        private void ChangeFilter(object sender, EventArgs e)
        {
            EventLogFilter eventLogFilter = _filterCheckedListControl.FilterSelector.EditValue as EventLogFilter;
            _filterCheckedListControl.UnselectAll();
            if (eventLogFilter == null || eventLogFilter.ID == -1 || eventLogFilter.AlarmSystemInputs.IsNullOrEmpty())
            {
                _filterCheckedListControl.SelectAll();
                return;
            }
            int[] ids = Array.ConvertAll(eventLogFilter.AlarmSystemInputs.Split(new char[] { ',' }), delegate (string str)
            {
                return int.Parse(str);
            });
            _filterCheckedListControl.Select(ids);
        }

        /// <summary>
        /// The snapshot taken here is what RollbackChanges restores when the popup is cancelled.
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
        /// Normal close mode (the OK button) commits the checked IDs and rebuilds the grid list.
        /// Any other close mode, such as cancel or a click outside, restores the snapshot from
        /// OnFilterPopup and returns focus to the grid.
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
        /// Replaces _filteredInputStates with a new instance and rebinds the grid to it; later
        /// incremental updates act on this new list.
        /// </summary>
        public void FilterData()
        {
            _filteredInputStates = GetFilteredInputStates();
            gridControl1.DataSource = _filteredInputStates;
            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Only AlarmSystemIputs which Ids have been selected by User are shown in the grid.
        /// </summary>
        /// <returns>Filtered input states.</returns>
        private BindingList<AlarmSystemInput> GetFilteredInputStates()
        {
            // Keeps the order of the full list. The ID lookup is a linear List.Contains, so cost
            // grows with inputs times selected IDs. Example: inputs with IDs 1, 2, 3, 4 and a
            // selection of [2, 4] give a list holding 2 then 4.
            var filteredInputStates = new BindingList<AlarmSystemInput>();
            foreach (var inputState in _allInputStates)
            {
                if (SelectedFilterItems.Contains(inputState.ID))
                {
                    filteredInputStates.Add(inputState);
                }
            }
            return filteredInputStates;
        }

        /// <summary>
        /// IDs of the inputs to show. An empty list shows nothing after FilterData, but
        /// FillInputStates treats an empty list as "check everything".
        /// </summary>
        public List<int> SelectedFilterItems { get; set; }

        /// <summary>
        /// Pushes preset IDs into the checked list. An empty or null selection leaves the list's
        /// checks untouched.
        /// </summary>
        public void InitSelectFilterItems()
        {
            if (SelectedFilterItems != null && SelectedFilterItems.Count > 0)
            {
                _filterCheckedListControl.Select(SelectedFilterItems.ToArray());
            }
        }

        /// <summary>
        /// Refreshing the bar item redraws its display text, which is the list of checked names.
        /// </summary>
        public void RefreshFilter()
        {
            _barItem.Refresh();
        }

        private void ContextMenuCreatorCommandExecute(object source, AlarmInputsMonitorCommandExecuteEventArgs e)
        {
            ControlCommandExecute(e.ActionName, e.SubCommandCode);
        }

        /// <summary>
        /// Dispatches a context-menu action by name. ExecuteVirtualControllerCommand needs a
        /// sub-command code. A missing code, an unknown name, or a null or empty name throws
        /// ArgumentException.
        /// </summary>
        private void ControlCommandExecute(string actionName, int? subCommandCode)
        {
            if (!actionName.IsNullOrEmpty())
            {
                switch (actionName)
                {
                    case "ShowAlarms":
                        OnShowAlarms();
                        break;
                    case "ConfirmAlarm":
                        TryConfirmAlarm();
                        break;
                    case "ShowEventLog":
                        OnShowEventLog();
                        break;
                    case "ShowCctvPreview":
                        OnShowCctvPreview();
                        break;
                    case "ExecuteVirtualControllerCommand" when subCommandCode.HasValue:
                        OnExecuteVirtualControllerObjectCommand(subCommandCode.Value);
                        break;
                    case "ExecuteVirtualControllerCommand" when !subCommandCode.HasValue:
                        throw new ArgumentException("Unsupported command name - \"" + actionName + "\". Sub command code must be specified.");

                    default:
                        throw new ArgumentException("Unsupported command name - \"" + actionName + "\"");
                }
            }
            else
            {
                throw new ArgumentException("Command without name/code cannot be executed");
            }
        }

        private void BtnHelpItemClick(object sender, ItemClickEventArgs e)
        {
            OnHelpCommand();
        }

        private void BtnShowAlarmsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAlarms();
        }

        private void BtnShowEventLogItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowEventLog();
        }

        private void BtnConfirmAlarmItemClick(object sender, ItemClickEventArgs e)
        {
            TryConfirmAlarm();
        }

        /// <summary>
        /// Acts only when the focused input has a non-null entry in the alarm map. SelectedInputId
        /// returns -1 when no input row is focused, and -1 is not expected as a key. The alarm is
        /// stored before OnConfirmAlarm so the handler can read AlarmToConfirm.
        /// </summary>
        private void TryConfirmAlarm()
        {
            if (_newestNotConfirmedAlarmsByInputId.TryGetValue(SelectedInputId, out var alarm) && alarm!=null)
            {
                _alarmToConfirm = alarm;
                OnConfirmAlarm();
            }
        }

        /// <summary>
        /// Copies the check button's state into CursorOnLatestChange on every toggle.
        /// </summary>
        private void BtnCheckCursorOnLatestChangeCheckedChanged(object sender, ItemClickEventArgs e)
        {
            CursorOnLatestChange = btnCheckCursorOnLatestChange.Checked;
        }

        #region GridView

        /// <summary>
        /// Colors the State cell by the highest-priority flag and the Alarm cell Tomato when the
        /// input has an unconfirmed alarm. Text color is picked for contrast with the background.
        /// Negative handles, such as the auto-filter row or group rows, keep default drawing.
        /// Turning off EnableAppearanceHideSelection keeps the selection highlighted after the grid
        /// loses focus.
        /// </summary>
        private void GridView1CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var view = sender as GridView;
            if (view != null)
            {
                view.OptionsSelection.EnableAppearanceHideSelection = false;
            }

            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Column == gridColumnState)
            {
                // The cell value is converted to short and cast to the flags enum, so a
                // combination such as Warning plus Disabled arrives as one value.
                var objectState = (AlarmSystemInputState)Convert.ToInt16(e.CellValue);
                e.Appearance.BackColor = GetBackColor(objectState);
                e.Appearance.ForeColor = GetFontColor(e.Appearance.BackColor);
            }
            if (e.Column == gridColumnAlarm)
            {
                var input = gridView1.GetRow(e.RowHandle) as AlarmSystemInput;
                // An input with no entry in the alarm map keeps the default appearance.
                if (input != null && _newestNotConfirmedAlarmsByInputId.ContainsKey(input.ID))
                {
                    e.Appearance.BackColor = Color.Tomato;
                    e.Appearance.ForeColor = GetFontColor(e.Appearance.BackColor);
                }
            }
        }

        /// <summary>
        /// Light gray text on dark backgrounds and black otherwise, judged by the IsDark extension.
        /// </summary>
        private Color GetFontColor(Color backgroundColor)
        {
            if (backgroundColor.IsDark())
            {
                return Color.LightGray;
            }
            return Color.Black;
        }

        /// <summary>
        /// Looks up the configured color for the winning flag. When no listed flag is set, -1 is
        /// passed to the color service.
        /// </summary>
        private Color GetBackColor(AlarmSystemInputState alarmInputState)
        {
            int alarmObjectFlag = GetHighestAlarmFlag(alarmInputState);

            return SystemColorService.GetColorForEnum(typeof(AlarmSystemInputState), alarmObjectFlag);
        }

        /// <summary>
        /// Multiple AlarmSystemInputState flags might be set on one AlarmSystemInput. <br/>
        /// This method extracts the AlarmSystemInputState flag with the highest priority.
        /// </summary>
        /// <param name="state">An AlarmSystemState enum-value.</param>
        /// <returns>The flag in the combination with the highest priority, or -1 when none is set.</returns>
        private int GetHighestAlarmFlag(AlarmSystemInputState state)
        {
            // -1 has every bit set, so each HasFlag test below would succeed and wrongly report
            // AlarmInput; it is handled first. The tests after it run in priority order. For
            // example, Warning plus Disabled returns Warning, and a state with none of the listed
            // flags falls through to -1.
            if ((int)state == -1)
            {
                return -1;
            }

            if (state.HasFlag(AlarmSystemInputState.AlarmInput))
            {
                return (int)AlarmSystemInputState.AlarmInput;
            }

            if (state.HasFlag(AlarmSystemInputState.Fault))
            {
                return (int)AlarmSystemInputState.Fault;
            }

            if (state.HasFlag(AlarmSystemInputState.Failure))
            {
                return (int)AlarmSystemInputState.Failure;
            }

            if (state.HasFlag(AlarmSystemInputState.Protection))
            {
                return (int)AlarmSystemInputState.Protection;
            }

            if (state.HasFlag(AlarmSystemInputState.AutomaticControlDisabled))
            {
                return (int)AlarmSystemInputState.AutomaticControlDisabled;
            }

            if (state.HasFlag(AlarmSystemInputState.Warning))
            {
                return (int)AlarmSystemInputState.Warning;
            }

            if (state.HasFlag(AlarmSystemInputState.Activity))
            {
                return (int)AlarmSystemInputState.Activity;
            }

            if (state.HasFlag(AlarmSystemInputState.I))
            {
                return (int)AlarmSystemInputState.I;
            }

            if (state.HasFlag(AlarmSystemInputState.Disabled))
            {
                return (int)AlarmSystemInputState.Disabled;
            }

            if (state.HasFlag(AlarmSystemInputState.Cutoff))
            {
                return (int)AlarmSystemInputState.Cutoff;
            }

            return -1;
        }

        /// <summary>
        /// Only data rows, with handles of 0 and above, notify the handler of a selection change.
        /// </summary>
        private void GridViewFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                OnSelectedRowChanged();
            }
        }

        /// <summary>
        /// Supplies the unbound column values. Preview gets true when the input ID is in
        /// IdsOfInputsForWhichVideoLinkExists, which matches the image combo item. Alarm gets the
        /// newest unconfirmed alarm's description. A row with no alarm leaves the value unset,
        /// giving an empty cell. Set requests are ignored.
        /// </summary>
        private void GridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                AlarmSystemInput inputState = e.Row as AlarmSystemInput;
                if (inputState == null)
                {
                    return;
                }

                if (e.Column == gridColumnPreview)
                {
                    e.Value = IdsOfInputsForWhichVideoLinkExists.Contains(inputState.ID);
                }
                else if (e.Column == gridColumnAlarm)
                {
                    if (_newestNotConfirmedAlarmsByInputId.TryGetValue(inputState.ID, out var alarm))
                    {
                        e.Value = alarm.UserFriendlyDescription;
                    }
                }
            }
        }

        /// <summary>
        /// A left click on the preview cell opens the CCTV preview, but only for inputs that have a
        /// video link; other cells and buttons are ignored.
        /// </summary>
        private void GridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Column == gridColumnPreview)
            {
                var inputState = gridView1.GetRow(e.RowHandle) as AlarmSystemInput;
                if (inputState != null && IdsOfInputsForWhichVideoLinkExists.Contains(inputState.ID))
                {
                    OnShowCctvPreview();
                }
            }
        }

        /// <summary>
        /// A right click on a data cell asks the handler for a context menu; the handler answers
        /// through ShowContextMenu with the commands and element states. Clicks on headers, empty
        /// space or other buttons are ignored.
        /// </summary>
        private void OnGridMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || !(sender is GridView))
            {
                return;
            }

            if (gridView1.CalcHitInfo(e.Location).HitTest != GridHitTest.RowCell)
            {
                return;
            }

            // Marking the event handled stops the grid from processing this right click further.
            OnShowContextMenu();

            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        #endregion GridView

        /// <summary>
        /// Left empty; command states for this view arrive through FillRacsCommandState and
        /// RefreshConfirmButtonAsync.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
        }

        /// <summary>
        /// Only Hidden hides an item; every other state, including a disabled one, keeps it
        /// visible.
        /// </summary>
        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState == CommandState.Hidden)
            {
                return BarItemVisibility.Never;
            }
            return BarItemVisibility.Always;
        }

        /// <summary>
        /// Hides the base property to expose the view-specific handler type. The getter casts the
        /// base value, so a handler of another type throws InvalidCastException.
        /// </summary>
        public new IAlarmSystemInputsMonitorViewEvents EventsHandler
        {
            get
            {
                return (IAlarmSystemInputsMonitorViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }


        public void ShowValidatingErrors(ValidationResult validationResult)
        {
            if (validationResult != null)
            {
                if (validationResult.HasErrors() || validationResult.HasWarnings() ||
                    validationResult.HasInformations())
                {
                    // has errors
                    List<Control> controlsWithValidationResult = new List<Control>();
                    foreach (var control in controlsWithValidationResult)
                    {
                        // A control's Tag must hold the name of the validated property; the three
                        // messages for that name are looked up from the result.
                        var propertyName = control.Tag.ToString();
                        var errorMessage = validationResult.GetPropertyValidationErrorMessage(propertyName);
                        var warningMessage = validationResult.GetPropertyValidationWarningMessage(propertyName);
                        var informationMessage = validationResult.GetPropertyValidationInformationMessage(propertyName);

                        if (!string.IsNullOrEmpty(errorMessage))
                        {
                            // Errors, warnings and information use the User1, User2 and User3
                            // error types. Only errors also get the red border painted by
                            // OnPaintControl.
                            errorProvider.SetError(control, errorMessage, DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1);
                            control.Paint += OnPaintControl;
                        }

                        if (!string.IsNullOrEmpty(warningMessage))
                        {
                            errorProvider.SetError(control, warningMessage, DevExpress.XtraEditors.DXErrorProvider.ErrorType.User2);
                        }

                        if (!string.IsNullOrEmpty(informationMessage))
                        {
                            errorProvider.SetError(control, informationMessage, DevExpress.XtraEditors.DXErrorProvider.ErrorType.User3);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws a 2-pixel red border on all four sides of the clip rectangle, skipping its
        /// leftmost 16 pixels.
        /// </summary>
        private void OnPaintControl(object sender, PaintEventArgs e)
        {
            var rect = e.ClipRectangle;
            rect.X += +16;
            rect.Width -= 16;
            ControlPaint.DrawBorder(e.Graphics, rect, Color.Red, 2, ButtonBorderStyle.Solid, Color.Red, 2, ButtonBorderStyle.Solid, Color.Red, 2, ButtonBorderStyle.Solid, Color.Red, 2, ButtonBorderStyle.Solid);
        }

        public void ClearValidatingErrors()
        {
            // The paint handlers are removed while the error provider can still list the controls,
            // before ClearErrors empties that list.
            foreach (var control in errorProvider.GetControlsWithError())
            {
                control.Paint -= OnPaintControl;
            }
            errorProvider.ClearErrors();
        }

        /// <summary>
        /// The stored list accumulates every batch. The context menu creator receives only the
        /// batch passed in this call.
        /// </summary>
        public void FillRacsCommandState(IList<KeyValuePair<int, bool>> racsCommandStates)
        {
            _racsCommandStates.AddRange(racsCommandStates);
            _contextMenuCreator.SetCommandStates(racsCommandStates);
        }

        public void FillInputStates(IList<AlarmSystemInput> inputStates)
        {
            // Copying into a new list means the later Add and Remove calls never change the
            // caller's list.
            _allInputStates = inputStates.ToList();
            if (SelectedFilterItems == null || SelectedFilterItems.Count == 0) // If filter has not been set from the Events Page...
            {
                // select all
                _filterCheckedListControl.SelectAll();
            }

            // The IDs are always read back from the checked list. A preset selection therefore
            // takes effect only as far as InitSelectFilterItems has checked those IDs.
            SelectedFilterItems = _filterCheckedListControl.GetCheckedEntitiesIds();
            FilterData();
            // Selection-change notifications to the handler start only once data has been loaded.
            gridView1.FocusedRowChanged += GridViewFocusedRowChanged;
        }

        public void FillInputAlarms(IDictionary<int, Alarm> newestNotConfirmedAlarmsByInputId)
        {
            // Copies the caller's map into a concurrent dictionary, replacing any previous one, so
            // later single-alarm changes do not touch the caller's dictionary.
            _newestNotConfirmedAlarmsByInputId = new ConcurrentDictionary<int, Alarm>(newestNotConfirmedAlarmsByInputId);
        }

        /// <summary>
        /// Provides the items for the state column's combo; BeginUpdate and EndUpdate wrap the swap
        /// so the editor updates once.
        /// </summary>
        public void FillInputTypeStates(IList<ListItem> inputTypeStates)
        {
            stateRepositoryItemCheckedComboBox.BeginUpdate();
            stateRepositoryItemCheckedComboBox.DataSource = inputTypeStates;
            stateRepositoryItemCheckedComboBox.EndUpdate();
        }

        /// <summary>
        /// Each public mutator hands its work to the invoker; the Do... methods hold the actual
        /// list changes.
        /// </summary>
        public void AddNewInputStates(IList<AlarmSystemInput> inputStates)
        {
            _invoker.InvokeOrRun(() => { DoAddNewInputStates(inputStates); });
        }

        private void DoAddNewInputStates(IList<AlarmSystemInput> inputStates)
        {
            foreach (var inputState in inputStates)
            {
                DoAddNewState(inputState);
            }
        }

        /// <summary>
        /// Every new input goes into the full list, but only inputs with a selected ID join the
        /// bound BindingList, which shows them without a manual refresh. No duplicate check is
        /// made.
        /// </summary>
        private void DoAddNewState(AlarmSystemInput objectState)
        {
            _allInputStates.Add(objectState);
            if (SelectedFilterItems.Contains(objectState.ID))
            {
                _filteredInputStates.Add(objectState);
            }
        }

        public void UpdateInputStatesOnView(IList<AlarmSystemInput> updatedInputStates)
        {
            _invoker.InvokeOrRun(() => { DoUpdateInputStatesOnView(updatedInputStates); });
        }

        /// <summary>
        /// All replacements are made first, then the grid refreshes once so it re-reads values,
        /// unbound columns and colors.
        /// </summary>
        private void DoUpdateInputStatesOnView(IList<AlarmSystemInput> updatedInputStates)
        {
            foreach (var inputState in updatedInputStates)
            {
                ReplaceOldInputStateWithNew(inputState);
            }
            gridControl1.RefreshDataSource();
        }

        private void ReplaceOldInputStateWithNew(AlarmSystemInput newInputObjectState)
        {
            ReplaceOldInputStateWithNewOnList(newInputObjectState, _allInputStates);
            ReplaceOldInputStateWithNewOnList(newInputObjectState, _filteredInputStates);
        }

        private void ReplaceOldInputStateWithNewOnList(AlarmSystemInput newInputObjectState, IList<AlarmSystemInput> inputStates)
        {
            // Matches by ID and overwrites at the same index, so the row keeps its position. An
            // input missing from the list, such as one filtered out of the grid list, is skipped
            // there.
            var oldInputObjectState = inputStates.FirstOrDefault(ap => ap.ID == newInputObjectState.ID);
            if (oldInputObjectState != null)
            {
                var position = inputStates.IndexOf(oldInputObjectState);
                inputStates[position] = newInputObjectState;
            }
        }

        public void RemoveInputStatesByInputsIds(IList<int> deletedInputsIds)
        {
            _invoker.InvokeOrRun(() => { DoRemoveInputStatesByInputsIds(deletedInputsIds); });
        }

        /// <summary>
        /// Runs on the caller's thread; RemoveInputStatesByInputsIds is the entry point that goes
        /// through the invoker.
        /// </summary>
        public void DoRemoveInputStatesByInputsIds(IList<int> deletedInputsIds)
        {
            RemoveInputStatesByInputsIdsOnList(deletedInputsIds, _allInputStates);
            RemoveInputStatesByInputsIdsOnList(deletedInputsIds, _filteredInputStates);
        }

        private void RemoveInputStatesByInputsIdsOnList(IList<int> deletedInputsIds, IList<AlarmSystemInput> inputStates)
        {
            // Matches are copied with ToList before removal, so the list is not changed while the
            // Where query is still reading it. IDs that are not present are ignored.
            var filteredAlarmPackageInstances = inputStates.Where((inputState) => deletedInputsIds.Contains(inputState.ID)).ToList(); // get copy
            foreach (var inputState in filteredAlarmPackageInstances)
            {
                inputStates.Remove(inputState);
            }
        }

        public void MoveCursorForInputId(int inputId)
        {
            _invoker.InvokeOrRun(() => { DoMoveCursorForInputId(inputId); });
        }

        private void DoMoveCursorForInputId(int inputId)
        {
            // A missing ID returns InvalidRowHandle and focus stays where it was. A successful
            // move raises the focused-row events and refreshes the buttons.
            var row = gridView1.LocateByValue("ID", inputId);
            if (row != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gridView1.FocusedRowHandle = row;
            }
        }

        /// <summary>
        /// Only stores the flag; it takes effect at the next RefreshConfirmButtonAsync.
        /// </summary>
        public void SaveInfoAboutOperatorPermissionToConfirmForFurtherUse(bool canOperatorConfirm)
        {
            _canOperatorConfirm = canOperatorConfirm;
        }

        /// <summary>
        /// Runs on a thread-pool task under the refresh lock. The confirm button is visible only
        /// when the focused input has an unconfirmed alarm, and enabled only when a row is focused
        /// and the operator may confirm. Any exception inside is swallowed, so the button keeps its
        /// previous state.
        /// </summary>
        public async void RefreshConfirmButtonAsync()
        {
            await Task.Run(() =>
            {
                lock (_lockToRefreshConfirmButton)
                {
                    try
                    {
                        var inputHasActiveAlarm = _newestNotConfirmedAlarmsByInputId.ContainsKey(SelectedInputId);
                        btnConfirmAlarm.Visibility = inputHasActiveAlarm ? BarItemVisibility.Always : BarItemVisibility.Never;
                        btnConfirmAlarm.Enabled = gridView1.FocusedRowHandle >= 0 && _canOperatorConfirm;
                    }
                    catch
                    {
                        // ignored
                    }
                }
            });
        }

        /// <summary>
        /// Fills the Commands submenu from the given command definitions.
        /// </summary>
        public void RefreshCommandsButton(IList<VirtualControllerCommandDefinition> commands)
        {
            _contextMenuCreator.AddCommandBarItems(btnCommands, commands);
        }

        public void SetAlarmForInput(Alarm newInputAlarm)
        {
            _invoker.InvokeOrRun(() =>
            {
                // Keyed by the alarm's ObjectID, so a newer alarm for the same input overwrites
                // the older one. RefreshData then redraws the alarm text and the Tomato color.
                _newestNotConfirmedAlarmsByInputId[newInputAlarm.ObjectID] = newInputAlarm;
                gridView1.RefreshData();
            });
        }

        public void RemoveAlarmForInput(int inputId)
        {
            _invoker.InvokeOrRun(() =>
            {
                // Removing an ID that is not in the map does nothing; the grid is refreshed either
                // way.
                _newestNotConfirmedAlarmsByInputId.TryRemove(inputId, out _);
                gridView1.RefreshData();
            });
        }

        /// <summary>
        /// ID of the focused input, or -1 when nothing is focused or the focused row is not an
        /// input.
        /// </summary>
        public int SelectedInputId
        {
            get
            {
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is AlarmSystemInput inputState)
                {
                    return inputState.ID;
                }

                return -1;
            }
        }

        public Alarm AlarmToConfirm
        {
            get
            {
                return _alarmToConfirm;
            }
        }

        public bool CursorOnLatestChange
        {
            get => _cursonOnLatestChange;
            set => _cursonOnLatestChange = value;
        }

        /// <summary>
        /// Only the grid handlers read this list, so it must be set before rows with preview cells
        /// are drawn.
        /// </summary>
        public IList<int> IdsOfInputsForWhichVideoLinkExists { private get; set; }

        /// <summary>
        /// A value set before the filter control exists is dropped. The getter casts the selector's
        /// current data source.
        /// </summary>
        public IList<EventLogFilter> FilterControlDataSource
        {
            get => (IList<EventLogFilter>)_filterCheckedListControl.FilterSelector.Properties.DataSource;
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
        /// A non-empty input list enables the filter editor and fills the checked list with the
        /// inputs as named entities. Null or empty disables the editor and leaves the list as it
        /// was.
        /// </summary>
        public List<AlarmSystemInput> DataSource
        {
            set
            {
                if (value != null && value.Count > 0)
                {
                    _barItem.Enabled = true;
                    _filterCheckedListControl.FillControls(value.ConvertAll(accessInput => (NamedEntityBase)accessInput));
                }
                else
                {
                    _barItem.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Setting a filter here raises EditValueChanged on the selector, which runs ChangeFilter
        /// and re-checks the list.
        /// </summary>
        public EventLogFilter SelectedFilter
        {
            get => (EventLogFilter)_filterCheckedListControl.FilterSelector.EditValue;
            set => _filterCheckedListControl.FilterSelector.EditValue = value;
        }

        /// <summary>
        /// Like the other On... methods below, this only forwards to the handler, and does nothing
        /// while no handler is attached.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnSelectedRowChanged()
        {
            EventsHandler?.OnSelectedRowChanged();
        }

        public void OnShowAlarms()
        {
            EventsHandler?.OnShowAlarms();
        }

        public void OnConfirmAlarm()
        {
            EventsHandler?.OnConfirmAlarm();
        }

        public void OnShowCctvPreview()
        {
            EventsHandler?.OnShowCctvPreview();
        }

        public void OnShowEventLog()
        {
            EventsHandler?.OnShowEventLog();
        }

        public void OnExecuteVirtualControllerObjectCommand(int commandCode)
        {
            EventsHandler?.OnExecuteVirtualControllerObjectCommand(commandCode);
        }

        /// <summary>
        /// The layout bytes are those produced by GetListLayout.
        /// </summary>
        public virtual void RestoreListLayout(byte[] layout)
        {
            gridView1.RestoreLayout(layout);
        }

        public byte[] GetListLayout()
        {
            return gridView1.GetLayout();
        }

        public void OnListLayoutChanged()
        {
            EventsHandler?.OnListLayoutChanged();
        }

        public void OnRestoreDefaultsColumnsCommand()
        {
            EventsHandler?.OnRestoreDefaultsColumnsCommand();
        }

        public void OnSaveLayoutColumnsCommand()
        {
            EventsHandler?.OnSaveLayoutColumnsCommand();
        }

        private void LayoutChanged(object sender, EventArgs e)
        {
            OnListLayoutChanged();
        }

        private void BtnSelectColumnsClick(object sender, ItemClickEventArgs e)
        {
            // Opens the column chooser at the top-left with a 200 by 300 size, so hidden columns
            // can be dragged back.
            gridView1.CustomizationFormBounds = new Rectangle(0, 0, 200, 300);
            gridView1.ShowCustomization();
        }

        private void BtnRestoreColumnsClick(object sender, ItemClickEventArgs e)
        {
            OnRestoreDefaultsColumnsCommand();
        }

        private void BtnSaveLayoutClick(object sender, ItemClickEventArgs e)
        {
            OnSaveLayoutColumnsCommand();
        }

        public void SetSaveLayoutButtonEnabled(bool enabled)
        {
            btnSaveLayout.Enabled = enabled;
        }

        public void SetRestoreLayoutButtonEnabled(bool enabled)
        {
            btnRestoreColumns.Enabled = enabled;
        }

        public void ReInitColumns()
        {
            RestoreColumnsToDefault();
        }

        protected virtual void RestoreColumnsToDefault()
        {
            // Grouping is cleared before the columns are removed. The five columns are then
            // re-added in a fixed order and all made visible. The ID column is not among them.
            gridView1.ClearGrouping();
            gridView1.Columns.Clear();
            GridColumn[] restoredColumns =
            {
                gridColumnPreview,
                gridColumnName,
                gridColumnVirtualTerminal,
                gridColumnState,
                gridColumnAlarm
            };
            gridView1.Columns.AddRange(restoredColumns);
            foreach (GridColumn column in restoredColumns)
            {
                column.Visible = true;
            }
        }


        /// <summary>
        /// Only stored; nothing in this view reads it.
        /// </summary>
        public string SearchText { get; set; }

        /// <summary>
        /// This and the setters below only copy localized text into captions of the group, buttons,
        /// columns and context menu items.
        /// </summary>
        public string GroupMainText
        {
            set => layoutControlGroup1.Text = value;
        }

        public string ButtonCommandsText
        {
            set => btnCommands.Caption = value;
        }

        public string ButtonShowAlarmsText
        {
            set => btnShowAlarms.Caption = btnShowAlarms.Caption = value;
        }

        public string ButtonShowEventLogText
        {
            set => btnShowEventLog.Caption = value;
        }

        public string ButtonConfirmAlarmText
        {
            set => btnConfirmAlarm.Caption = value;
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

        public string BarFilterLabel
        {
            set => FilterBarLabel.Caption = value;
        }

        public string ColumnNameCaption
        {
            set => gridColumnName.Caption = value;
        }

        public string ColumnStateCaption
        {
            set => gridColumnState.Caption = value;
        }


        public string ColumnPreviewCaption
        {
            set => gridColumnPreview.Caption = value;
        }

        public string ColumnAlarmCaption
        {
            set => gridColumnAlarm.Caption = value;
        }

        public string PopupMenuItemCommandsCaption
        {
            set => _contextMenuCreator.MenuItemCommandsCaption = value;
        }

        public string PopupMenuItemShowEventLogText
        {
            set => _contextMenuCreator.MenuItemShowEventLogCaption = value;
        }

        public string PopupMenuItemShowCctvPreviewText
        {
            set => _contextMenuCreator.MenuItemShowCctvPreviewCaption = value;
        }

        public string PopupMenuItemConfirmAlarmText
        {
            set => _contextMenuCreator.MenuItemConfirmAlarmCaption = value;
        }

        public string PopupMenuItemShowAlarmsText
        {
            set => _contextMenuCreator.MenuItemShowAlarmsCaption = value;
        }

        /// <summary>
        /// Empties the three collections and disposes the filter control before the base view
        /// cleans up.
        /// </summary>
        public override void DisposeView()
        {
            _allInputStates?.Clear();
            _filteredInputStates?.Clear();
            _newestNotConfirmedAlarmsByInputId?.Clear();
            _filterCheckedListControl?.Dispose();
            base.DisposeView();
        }

        private void BtnReportItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowReportCommand();
        }

        public void OnShowReportCommand()
        {
            EventsHandler?.OnShowReportCommand();
        }

        public void OnShowContextMenu()
        {
            EventsHandler?.OnShowContextMenu();
        }

        /// <summary>
        /// Prints the grid in landscape with the given header and footer texts; the preview column
        /// is not printed because it is marked not printable.
        /// </summary>
        public void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText)
        {
            var xtraReport = new BaseXtraReport(header, footer, reportCreatedBy, reportDateText);
            xtraReport.SetPrintableComponent(gridControl1);
            xtraReport.Landscape = true;
            xtraReport.ShowPreview();
        }

        public void ShowContextMenu(IList<VirtualControllerCommandDefinition> commands, bool shouldShowCctvPreviewContextMenuElement, VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement)
        {
            // When the creator returns null, no menu is shown.
            var contextMenu = _contextMenuCreator.CreatePopupMenu(commands, shouldShowCctvPreviewContextMenuElement, visibleAndEnableStateForConfirmAlarmContextMenuElement);
            if (contextMenu != null)
            {
                ShowContextMenu(contextMenu);
            }
        }

        private void ShowContextMenu(PopupMenu contextMenu)
        {
            // Opens the menu at the current screen cursor position rather than at the grid's own
            // mouse coordinates.
            contextMenu.ShowPopup(new Point(Cursor.Position.X, Cursor.Position.Y));
        }

        private void OnCustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // The State cell shows localized names for the flags in its integer value instead of
            // the raw number.
            e.DisplayText = AlarmSystemInputStateExtension.GetLocalizedAlarmSystemInputStatesFlag(ConversionHelper.AsIntValue(e.Value));
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; other cleanup is in DisposeView.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a standalone toolbar above the grid inside one layout group. The grid gets an
        /// auto-filter row, no group panel and six columns. The ID column is never made visible,
        /// the alarm column is an unbound string column, and the state column uses the checked
        /// combo editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(AlarmSystemInputsMonitorView));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            standaloneBarDockControl1 = new StandaloneBarDockControl();
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            FilterBarLabel = new BarStaticItem();
            btnCommands = new BarSubItem();
            btnShowEventLog = new BarButtonItem();
            btnShowAlarms = new BarButtonItem();
            btnConfirmAlarm = new BarButtonItem();
            btnCheckCursorOnLatestChange = new BarCheckItem();
            btnReport = new BarButtonItem();
            btnRestoreColumns = new BarButtonItem();
            btnSelectColumns = new BarButtonItem();
            btnSaveLayout = new BarButtonItem();
            btnHelp = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            gridColumnPreview = new GridColumn();
            gridColumnID = new GridColumn();
            gridColumnName = new GridColumn();
            gridColumnVirtualTerminal = new GridColumn();
            gridColumnState = new GridColumn();
            stateRepositoryItemCheckedComboBox = new RepositoryItemCheckedComboBoxEdit();
            gridColumnAlarm = new GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)stateRepositoryItemCheckedComboBox).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            lblError.Size = new Size(1093, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(standaloneBarDockControl1);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 20);
            layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(867, 52, 650, 400);
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(1093, 574);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // standaloneBarDockControl1
            // 
            standaloneBarDockControl1.CausesValidation = false;
            controlIdExtender.SetControlId(standaloneBarDockControl1, null);
            standaloneBarDockControl1.Location = new Point(16, 37);
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            standaloneBarDockControl1.Size = new Size(1061, 22);
            standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[]
            {
                FilterBarLabel,
                btnCommands,
                btnShowEventLog,
                btnShowAlarms,
                btnConfirmAlarm,
                btnCheckCursorOnLatestChange,
                btnReport,
                btnHelp,
                btnRestoreColumns,
                btnSaveLayout,
                btnSelectColumns
            });
            barManager1.MaxItemId = 14;
            barManager1.MdiMenuMergeStyle = BarMdiMenuMergeStyle.Never;
            barManager1.OptionsLayout.AllowAddNewItems = false;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 3";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Standalone;
            bar1.FloatLocation = new Point(-16, 208);
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, FilterBarLabel, BarItemPaintStyle.Standard),
                new LinkPersistInfo(btnCommands),
                new LinkPersistInfo(btnShowEventLog),
                new LinkPersistInfo(btnShowAlarms),
                new LinkPersistInfo(btnConfirmAlarm),
                new LinkPersistInfo(btnCheckCursorOnLatestChange),
                new LinkPersistInfo(btnReport, true),
                new LinkPersistInfo(btnRestoreColumns, true),
                new LinkPersistInfo(btnSelectColumns),
                new LinkPersistInfo(btnSaveLayout),
                new LinkPersistInfo(btnHelp, true)
            });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            bar1.Text = "Custom 3";
            // 
            // FilterBarLabel
            // 
            FilterBarLabel.Border = BorderStyles.NoBorder;
            FilterBarLabel.Caption = "Filter:";
            FilterBarLabel.Id = 1;
            FilterBarLabel.Name = "FilterBarLabel";
            // 
            // btnCommands
            // 
            btnCommands.Caption = "Commands";
            btnCommands.Id = 0;
            btnCommands.Name = "btnCommands";
            btnCommands.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // 
            // btnShowEventLog
            // 
            btnShowEventLog.Caption = "Show Event Log";
            btnShowEventLog.Id = 2;
            btnShowEventLog.Name = "btnShowEventLog";
            btnShowEventLog.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btnShowEventLog.ItemClick += BtnShowEventLogItemClick;
            // 
            // btnShowAlarms
            // 
            btnShowAlarms.Caption = "Show alarms";
            btnShowAlarms.Id = 3;
            btnShowAlarms.Name = "btnShowAlarms";
            btnShowAlarms.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btnShowAlarms.ItemClick += BtnShowAlarmsItemClick;
            // 
            // btnConfirmAlarm
            // 
            btnConfirmAlarm.Caption = "Confirm alarm";
            btnConfirmAlarm.Id = 4;
            btnConfirmAlarm.Name = "btnConfirmAlarm";
            btnConfirmAlarm.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btnConfirmAlarm.ItemClick += BtnConfirmAlarmItemClick;
            // 
            // btnCheckCursorOnLatestChange
            // 
            btnCheckCursorOnLatestChange.Alignment = BarItemLinkAlignment.Right;
            btnCheckCursorOnLatestChange.Caption = "Curson on latest change";
            btnCheckCursorOnLatestChange.Id = 6;
            btnCheckCursorOnLatestChange.Name = "btnCheckCursorOnLatestChange";
            btnCheckCursorOnLatestChange.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btnCheckCursorOnLatestChange.CheckedChanged += BtnCheckCursorOnLatestChangeCheckedChanged;
            // 
            // btnReport
            // 
            btnReport.Alignment = BarItemLinkAlignment.Right;
            btnReport.Caption = "Report";
            btnReport.Id = 9;
            btnReport.Name = "btnReport";
            btnReport.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            btnReport.ItemClick += BtnReportItemClick;
            // 
            // btnRestoreColumns
            // 
            btnRestoreColumns.Alignment = BarItemLinkAlignment.Right;
            btnRestoreColumns.Caption = "btnRestoreColumns";
            btnRestoreColumns.Id = 11;
            btnRestoreColumns.Name = "btnRestoreColumns";
            btnRestoreColumns.ItemClick += BtnRestoreColumnsClick;
            // 
            // btnSelectColumns
            // 
            btnSelectColumns.Alignment = BarItemLinkAlignment.Right;
            btnSelectColumns.Caption = "btnChooseColumns";
            btnSelectColumns.Id = 13;
            btnSelectColumns.Name = "btnSelectColumns";
            btnSelectColumns.ItemClick += BtnSelectColumnsClick;
            // 
            // btnSaveLayout
            // 
            btnSaveLayout.Alignment = BarItemLinkAlignment.Right;
            btnSaveLayout.Caption = "btnSaveLayout";
            btnSaveLayout.Id = 12;
            btnSaveLayout.Name = "btnSaveLayout";
            btnSaveLayout.ItemClick += BtnSaveLayoutClick;
            // 
            // btnHelp
            // 
            btnHelp.Alignment = BarItemLinkAlignment.Right;
            btnHelp.Caption = "btnHelp";
            btnHelp.Id = 10;
            btnHelp.Name = "btnHelp";
            btnHelp.ItemClick += BtnHelpItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlTop, null);
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new Size(1093, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlBottom, null);
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 594);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new Size(1093, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlLeft, null);
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new Size(0, 594);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            controlIdExtender.SetControlId(barDockControlRight, null);
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1093, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new Size(0, 594);
            // 
            // gridControl1
            // 
            controlIdExtender.SetControlId(gridControl1, null);
            gridControl1.Location = new Point(16, 63);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Padding = new System.Windows.Forms.Padding(9);
            gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { stateRepositoryItemCheckedComboBox });
            gridControl1.Size = new Size(1061, 495);
            gridControl1.TabIndex = 4;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.ColumnPanelRowHeight = 15;
            gridView1.Columns.AddRange(new GridColumn[]
            {
                gridColumnPreview,
                gridColumnID,
                gridColumnName,
                gridColumnVirtualTerminal,
                gridColumnState,
                gridColumnAlarm
            });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsMenu.EnableGroupRowMenu = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowCellClick += GridView_RowCellClick;
            gridView1.CustomDrawCell += GridView1CustomDrawCell;
            gridView1.CustomUnboundColumnData += GridView_CustomUnboundColumnData;
            gridView1.MouseUp += OnGridMouseUp;
            // 
            // gridColumnPreview
            // 
            gridColumnPreview.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnPreview.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnPreview.Caption = "Preview";
            gridColumnPreview.FieldName = "Preview";
            gridColumnPreview.Name = "gridColumnPreview";
            gridColumnPreview.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            gridColumnPreview.Visible = true;
            gridColumnPreview.VisibleIndex = 0;
            gridColumnPreview.Width = 61;
            // 
            // gridColumnID
            // 
            gridColumnID.Caption = "ID";
            gridColumnID.FieldName = "ID";
            gridColumnID.Name = "gridColumnID";
            gridColumnID.OptionsColumn.AllowEdit = false;
            gridColumnID.OptionsColumn.AllowFocus = false;
            gridColumnID.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnName
            // 
            gridColumnName.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnName.Caption = "Name";
            gridColumnName.FieldName = "Name";
            gridColumnName.Name = "gridColumnName";
            gridColumnName.OptionsColumn.AllowEdit = false;
            gridColumnName.OptionsColumn.AllowFocus = false;
            gridColumnName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumnName.OptionsColumn.ReadOnly = true;
            gridColumnName.Visible = true;
            gridColumnName.VisibleIndex = 2;
            gridColumnName.Width = 234;
            // 
            // gridColumnVirtualTerminal
            // 
            gridColumnVirtualTerminal.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnVirtualTerminal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnVirtualTerminal.Caption = "Terminal";
            gridColumnVirtualTerminal.FieldName = "VirtualTerminal.UserFriendlyName";
            gridColumnVirtualTerminal.Name = "gridColumnVirtualTerminal";
            gridColumnVirtualTerminal.OptionsColumn.AllowEdit = false;
            gridColumnVirtualTerminal.OptionsColumn.AllowFocus = false;
            gridColumnVirtualTerminal.OptionsColumn.ReadOnly = true;
            gridColumnVirtualTerminal.Visible = true;
            gridColumnVirtualTerminal.VisibleIndex = 1;
            gridColumnVirtualTerminal.Width = 89;
            // 
            // gridColumnState
            // 
            gridColumnState.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnState.Caption = "State";
            gridColumnState.ColumnEdit = stateRepositoryItemCheckedComboBox;
            gridColumnState.FieldName = "AlarmSystemState";
            gridColumnState.Name = "gridColumnState";
            gridColumnState.OptionsColumn.AllowEdit = false;
            gridColumnState.OptionsColumn.AllowFocus = false;
            gridColumnState.OptionsColumn.ReadOnly = true;
            gridColumnState.Visible = true;
            gridColumnState.VisibleIndex = 3;
            gridColumnState.Width = 428;
            // 
            // stateRepositoryItemCheckedComboBox
            // 
            stateRepositoryItemCheckedComboBox.AutoHeight = false;
            stateRepositoryItemCheckedComboBox.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            stateRepositoryItemCheckedComboBox.DisplayMember = "Name";
            stateRepositoryItemCheckedComboBox.Name = "stateRepositoryItemCheckedComboBox";
            stateRepositoryItemCheckedComboBox.UseMaskAsDisplayFormat = true;
            stateRepositoryItemCheckedComboBox.ValueMember = "Value";
            stateRepositoryItemCheckedComboBox.CustomDisplayText += OnCustomDisplayText;
            // 
            // gridColumnAlarm
            // 
            gridColumnAlarm.AppearanceHeader.Options.UseTextOptions = true;
            gridColumnAlarm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumnAlarm.Caption = "Alarm";
            gridColumnAlarm.FieldName = "gridColumnAlarm";
            gridColumnAlarm.Name = "gridColumnAlarm";
            gridColumnAlarm.OptionsColumn.AllowEdit = false;
            gridColumnAlarm.OptionsColumn.AllowFocus = false;
            gridColumnAlarm.OptionsColumn.ReadOnly = true;
            gridColumnAlarm.UnboundType = DevExpress.Data.UnboundColumnType.String;
            gridColumnAlarm.Visible = true;
            gridColumnAlarm.VisibleIndex = 4;
            gridColumnAlarm.Width = 224;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            Root.Size = new Size(1093, 574);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(1089, 570);
            layoutControlGroup1.Text = "groupMain";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl1;
            layoutControlItem1.Location = new Point(0, 26);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1065, 499);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = standaloneBarDockControl1;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(1065, 26);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // AlarmSystemInputsMonitorView
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "AlarmSystemInputsMonitorView";
            Size = new Size(1093, 594);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)stateRepositoryItemCheckedComboBox).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}

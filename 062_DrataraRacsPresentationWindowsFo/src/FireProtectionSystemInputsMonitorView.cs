/*
 * Shows fire-protection system inputs in a DevExpress grid with a checked-list filter in the
 * toolbar, per-state cell colours and highlighting of inputs that have an unconfirmed alarm. A
 * caller feeds data in through the Fill methods and then pushes changes through AddNewInputStates,
 * UpdateInputStatesOnView, RemoveInputStatesByInputsIds, SetAlarmForInput and RemoveAlarmForInput,
 * which run on the UI thread through the Invoker. The class keeps the full input list and a
 * filtered BindingList that is bound to the grid, and every change is applied to both. Toolbar
 * buttons, grid clicks and context-menu commands are forwarded to the EventsHandler through the
 * On* methods. FillInputAlarms and IdsOfInputsForWhichVideoLinkExists must be set before the grid
 * draws or asks for unbound data, and FillInputStates must run before any add, update, remove or
 * filter call.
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
using DevExpress.Printing.Core;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;

using DevExpress.XtraBars;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Presentation.Utils.Helpers;
using FireProtectionSystemInput = Dratara.Racs.Domain.MainModule.Entities.FireProtectionSystemInput;
using DrawingRectangl = System.Drawing.Rectangle;
using DxErrorProvider = DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider;
using KeyValuePair = System.Collections.Generic.KeyValuePair<int, bool>;
using Rectangle = System.Drawing.Rectangle;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class FireProtectionSystemInputsMonitorView : Dratara.Presentation.WindowsForms.Core.View, IFireProtectionSystemInputsMonitorView
    {
        /// <summary>
        /// Command states received through FillRacsCommandState. Each call appends to what is
        /// already held here.
        /// </summary>
        private readonly List<KeyValuePair> _racsCommandStates = new List<KeyValuePair>();
        /// <summary>
        /// Full unfiltered list of inputs, created as a copy in FillInputStates. It is the source
        /// for every filtering pass and is also the target of add, update and remove.
        /// </summary>
        private IList<FireProtectionSystemInput> _allInputStates;
        /// <summary>
        /// Subset of _allInputStates whose IDs are in SelectedFilterItems, bound as the grid
        /// DataSource. Because it is a BindingList, Add, Remove and indexer writes notify the grid
        /// without a manual refresh.
        /// </summary>
        private BindingList<FireProtectionSystemInput> _filteredInputStates;
        /// <summary>
        /// Newest unconfirmed alarm for each input ID, and null until FillInputAlarms runs. A
        /// concurrent dictionary is used because RefreshConfirmButtonAsync reads it from a
        /// thread-pool task while the UI thread writes to it.
        /// </summary>
        private ConcurrentDictionary<int, Alarm> _newestNotConfirmedAlarmsByInputId;
        /// <summary>
        /// Runs the public update methods on the control's UI thread, whatever thread calls them.
        /// </summary>
        private readonly Invoker _invoker;
        private NamedEntityFilteredCheckedListControl _filterCheckedListControl;
        private BarEditItem _barItem;
        /// <summary>
        /// Operator permission from SaveInfoAboutOperatorPermissionToConfirmForFurtherUse. Together
        /// with a focused data row, it decides whether the Confirm alarm button is enabled.
        /// </summary>
        private bool _canOperatorConfirm;
        /// <summary>
        /// Alarm picked by TryConfirmAlarm just before OnConfirmAlarm, so the handler can read it
        /// through AlarmToConfirm.
        /// </summary>
        private Alarm _alarmToConfirm;
        private readonly FPSInputsMonitorContextMenuCreator _contextMenuCreator;
        /// <summary>
        /// Keeps overlapping RefreshConfirmButtonAsync tasks from updating the button at the same
        /// time.
        /// </summary>
        private readonly object _lockToRefreshConfirmButton = new object();
        /// <summary>
        /// Backing field of CursorOnLatestChange. It is volatile so that a read on another thread
        /// sees the latest value written by the toggle button.
        /// </summary>
        private volatile bool _cursonOnLatestChange;

        public FireProtectionSystemInputsMonitorView()
        {
            // SelectedFilterItems must be non-null before anything filters. An empty list here
            // later makes FillInputStates check every entity.
            if (SelectedFilterItems == null)
            {
                SelectedFilterItems = new List<int>();
            }

            // InitializeComponent has to run first, because the image and filter steps below use
            // the bar items and barManager1 that it creates.
            InitializeComponent();
            InitializeImages();
            InsertFilterControl();
            _invoker = new Invoker(this);
            // The context menu creator is bound to the grid, and every command it raises goes
            // through ControlCommandExecute.
            _contextMenuCreator = new FPSInputsMonitorContextMenuCreator(gridControl1);
            _contextMenuCreator.CommandExecute += ContextMenuCreatorCommandExecute;
            gridView1.FocusedRowChanged += FocusedChanged;
            // The Preview column gets its image editor at runtime. The editor maps the unbound
            // true value to the video-link icon.
            gridColumnShowPreview.ColumnEdit = CreatePreviewIconRepositoryItem();
            gridView1.Layout += LayoutChanged;
        }

        /// <summary>
        /// Sets the SVG icon of each toolbar item. Confirm alarm reuses the alarm object image in
        /// its ARMED variant.
        /// </summary>
        private void InitializeImages()
        {
            btnCommands.SetSvgImage(StandardCommands.StandardCommandHelp);
            btnShowEventLog.SetSvgImage(RacsSystemObjectCodes.EventLog);
            btnShowAlarms.SetSvgImage(RacsSystemObjectCodes.Alarm);
            btnConfirmAlarm.SetSvgImage(RacsSystemObjectCodes.Alarm, (short)SystemImages.ARMED);
            btnReport.SetSvgImage(StandardCommands.StandardCommandPrint);
            btnHelp.SetSvgImage(CommonSystemImages.Help);
            btnCheckCursorOnLatestChange.SetSvgImage(CommonSystemImages.CheckCursorOnLatestChange);
            btnSelectColumns.SetSvgImage(CommonSystemImages.SelectColumns);
            btnSaveLayout.SetSvgImage(CommonSystemImages.SaveLayout);
            btnRestoreColumns.SetSvgImage(CommonSystemImages.RestoreColumns);
        }

        private void FocusedChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // GetRow returns a non-input object or null for group rows, the auto-filter row and
            // invalid handles, which sends control to the disabling branch.
            var row = gridView1.GetRow(e.FocusedRowHandle); 
            if (row is FireProtectionSystemInput focusedInput)
            {
                btnShowAlarms.Enabled = true;
                btnShowEventLog.Enabled = true;
                // The Confirm button depends on the alarm state of the newly focused input, so it
                // is recomputed on every focus change.
                RefreshConfirmButtonAsync();
            }
            else
            {
                // Without a focused input, every row-specific action is disabled, including the
                // commands submenu.
                btnCommands.Enabled = false;
                btnShowAlarms.Enabled = false;
                btnShowEventLog.Enabled = false;
                btnConfirmAlarm.Enabled = false;
            }
        }

        /// <summary>
        /// Builds a read-only image combo box that holds one item: value true maps to image 0, the
        /// video-link icon. A false value matches no item, so the cell stays blank. Clearing the
        /// buttons removes the drop-down arrow.
        /// </summary>
        private RepositoryItemImageComboBox CreatePreviewIconRepositoryItem()
        {
            var listOfCctvIcons = new ImageCollection();
            listOfCctvIcons.AddImage(SystemImageService.GetSvgSystemObjectImage((short)RacsSystemObjectCodes.VideoLink).ToBitmap());
            var repositoryImageComboBox = listOfCctvIcons.CreateItemImageComboBox();
            repositoryImageComboBox.GlyphAlignment = HorzAlignment.Center;
            repositoryImageComboBox.Items.Add(new ImageComboBoxItem("", true, 0));
            repositoryImageComboBox.Buttons.Clear();
            repositoryImageComboBox.HotTrackItems = true;
            repositoryImageComboBox.ReadOnly = true;
            return repositoryImageComboBox;
        }

        /// <summary>
        /// Builds the filter UI and places it in the toolbar. A
        /// NamedEntityFilteredCheckedListControl sits inside a popup container, and that popup is
        /// the editor of a 500-pixel-wide BarEditItem. Choosing a saved filter changes the checks,
        /// and closing the popup with OK applies them to the grid.
        /// </summary>
        private void InsertFilterControl()
        {
            _filterCheckedListControl = new NamedEntityFilteredCheckedListControl(true);
            _filterCheckedListControl.FilterSelector.CustomDisplayText += CustomTextOnFilterSelector;
            _filterCheckedListControl.Dock = DockStyle.Fill;
            // The selector shows only a Name column with an empty caption, so the drop-down has no
            // header text.
            _filterCheckedListControl.FilterSelector.Properties.Columns.Clear();
            var nameColumn = new LookUpColumnInfo("Name") { Caption = "" };
            _filterCheckedListControl.FilterSelector.Properties.Columns.Add(nameColumn);
            _filterCheckedListControl.FilterSelector.EditValueChanged += ChangeFilter;

            const string PopupContainerControlName = "popupContainerControl";
            var popupContainerControl = new PopupContainerControl { Name = PopupContainerControlName };
            popupContainerControl.Controls.Add(_filterCheckedListControl);
            var popupContainerEdit = new RepositoryItemPopupContainerEditOKButton { ShowOkButton = true };
            // Closing the popup is the only point where the checks reach the grid, through
            // ApplyFilterAction.
            popupContainerEdit.Closed += ApplyFilterAction;
            popupContainerEdit.Popup += OnFilterPopup;
            popupContainerEdit.CustomDisplayText += CustomTextOnPopupFilterSelector;
            popupContainerEdit.Name = "popupSelectObjects";
            popupContainerEdit.PopupControl = popupContainerControl;
            popupContainerEdit.PopupFormMinSize = new Size(500, 300);

            _barItem = new BarEditItem()
                           {
                               Caption = "",
                               Glyph = null,
                               Alignment = BarItemLinkAlignment.Default,
                               PaintStyle = BarItemPaintStyle.CaptionGlyph,
                               Edit = popupContainerEdit,
                               Width = 500,
            };

            // bar2 is the only bar added to barManager1, so Bars[0] is bar2. Inserting its link at
            // index 1 puts the filter right after FilterBarLabel, which is the first link.
            barManager1.Items.Insert(1, _barItem);

            var link = new LinkPersistInfo(_barItem, true) { BeginGroup = false };
            barManager1.Bars[0].LinksPersistInfo.Insert(1, link);

            FilterBarLabel.TextAlignment = StringAlignment.Far;
        }

        /// <summary>
        /// Shows a saved filter by its Name. Any other edit value keeps the default display text.
        /// </summary>
        private void CustomTextOnFilterSelector(object sender, CustomDisplayTextEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit?.EditValue is EventLogFilter eventLogFilter)
            {
                e.DisplayText = eventLogFilter.Name;
            }
        }

        /// <summary>
        /// Maps a saved filter to checked entities in the list; the grid is not filtered until the
        /// popup is closed with OK. First all checks are cleared. A null filter, ID -1 or an empty
        /// input list then checks everything. Otherwise a stored value such as "3,7,12" becomes [3,
        /// 7, 12], and only those IDs are checked.
        /// </summary>
        private void ChangeFilter(object sender, EventArgs e)
        {
            var eventLogFilter = _filterCheckedListControl.FilterSelector.EditValue as EventLogFilter;
            _filterCheckedListControl.UnselectAll();

            if (eventLogFilter == null || eventLogFilter.ID == -1 || eventLogFilter.FireProtectionSystemInputs.IsNullOrEmpty())
            {
                _filterCheckedListControl.SelectAll();
                return;
            }

            // Each comma-separated part goes through int.Parse, so every part must be an integer.
            var ids = Array.ConvertAll(eventLogFilter.FireProtectionSystemInputs.Split(','), str => int.Parse(str));
            _filterCheckedListControl.Select(ids);
        }

        private void OnFilterPopup(object sender, EventArgs e)
        {
            // Snapshots the current checks when the popup opens, so a Cancel close can restore
            // them through RollbackChanges.
            _filterCheckedListControl.SaveCurrentDataSourceState();
        }

        private void CustomTextOnPopupFilterSelector(object sender, CustomDisplayTextEventArgs e)
        {
            // The popup editor's text lists the currently checked entities instead of showing an
            // edit value.
            e.DisplayText = _filterCheckedListControl.GetCheckedEntitiesText();
        }

        private void ApplyFilterAction(object sender, ClosedEventArgs e)
        {
            // A Normal close means the OK button. Any other close mode throws away the edits made
            // since OnFilterPopup and moves focus back to the grid.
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
        /// Builds a new BindingList on every call and rebinds the grid to it. Any reference to the
        /// previous filtered list stops reflecting the grid from then on.
        /// </summary>
        public void FilterData()
        {
            _filteredInputStates = GetFilteredInputStates();
            gridControl1.DataSource = _filteredInputStates;
            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Keeps the order of _allInputStates. With n inputs and m selected IDs, List.Contains
        /// makes this O(n·m). It throws if FillInputStates has not set _allInputStates yet.
        /// </summary>
        private BindingList<FireProtectionSystemInput> GetFilteredInputStates()
        {
            var inputStatesToOutput = new BindingList<FireProtectionSystemInput>();
            foreach (var inputState in _allInputStates)
            {
                if (SelectedFilterItems.Contains(inputState.ID))
                {
                    inputStatesToOutput.Add(inputState);
                }
            }

            return inputStatesToOutput;
        }

        /// <summary>
        /// IDs of the inputs the grid shows. If this list is empty when FilterData runs, the grid
        /// shows no rows.
        /// </summary>
        public List<int> SelectedFilterItems { get; set; }

        /// <summary>
        /// Copies saved IDs back into the check list. A null or empty list leaves the checks as
        /// they are.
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
            // Repaints the filter bar item, so its text is computed again through
            // CustomTextOnPopupFilterSelector.
            _barItem.Refresh();
        }

        private void ContextMenuCreatorCommandExecute(object source, FPSInputMonitorCommandExecuteEventArgs e)
        {
            ControlCommandExecute(e.ActionName, e.SubCommandCode);
        }

        /// <summary>
        /// Dispatches context-menu commands by action name. A null or empty name throws, and so
        /// does any name not listed. ExecuteVirtualControllerCommand also needs a sub-command code:
        /// with the code it breaks out of the switch, and without it control reaches the throw.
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
                    case "ExecuteVirtualControllerCommand":
                        if (subCommandCode != null)
                        {
                            OnExecuteVirtualControllerObjectCommand(subCommandCode.Value);
                            break;
                        }

                        throw new ArgumentException($"Unsupported command name - \"{actionName}\". Sub command code must be specified.");
                    default:
                        throw new ArgumentException($"Unsupported command name - \"{actionName}\"");
                }
            }
            else
            {
                throw new ArgumentException($"Command without name/code cannot be executed");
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
        /// Uses the focused input's ID, which is -1 when no data row has focus. The alarm is stored
        /// before OnConfirmAlarm so the handler finds it in AlarmToConfirm. If there is no entry,
        /// or the entry is null, nothing is raised.
        /// </summary>
        private void TryConfirmAlarm()
        {
            if (_newestNotConfirmedAlarmsByInputId.TryGetValue(SelectedInputId, out var alarmToConfirm)
                && alarmToConfirm != null)
            {
                _alarmToConfirm = alarmToConfirm;
                OnConfirmAlarm();
            }
        }

        private void BtnCheckCursorOnLatestChangeCheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Mirrors the check state of the toolbar toggle into CursorOnLatestChange.
            CursorOnLatestChange = btnCheckCursorOnLatestChange.Checked;
        }

        private void GridView1CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (sender is GridView gridView)
            {
                // Set on every draw. With it off, the selected row keeps its highlight after the
                // grid loses focus.
                gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            }

            // Negative handles belong to group rows and the auto-filter row, which keep their
            // default look.
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Column == gridColumnState)
            {
                // A cell value that cannot be turned into the enum falls back to Unknown, so it
                // still gets a colour.
                var fireProtectionSystemObjectState
                    = ConversionHelper.ToEnumValue<FireProtectionSystemObjectState>(e.CellValue, FireProtectionSystemObjectState.Unknown);
                e.Appearance.BackColor = GetBackColor(fireProtectionSystemObjectState);
                e.Appearance.ForeColor = GetFontColor(e.Appearance.BackColor);
            }
            else if (e.Column == gridColumnAlarm)
            {
                // The Alarm cell turns Tomato only while the input's ID is a key in the
                // unconfirmed-alarm dictionary. RemoveAlarmForInput followed by RefreshData clears
                // it again.
                if ((gridView1.GetRow(e.RowHandle) is FireProtectionSystemInput fireProtectionSystemInput)
                    && _newestNotConfirmedAlarmsByInputId.ContainsKey(fireProtectionSystemInput.ID))
                {
                    e.Appearance.BackColor = Color.Tomato;
                    e.Appearance.ForeColor = GetFontColor(e.Appearance.BackColor);
                }
            }
        }

        private Color GetFontColor(Color backgroundColor)
        {
            // Light grey text on dark backgrounds and black text on light ones keep the text
            // readable on any state colour.
            return backgroundColor.IsDark() ? Color.LightGray : Color.Black;
        }

        private Color GetBackColor(FireProtectionSystemObjectState fireProtectionSystemObjectState)
        {
            // State colours come from SystemColorService by enum type and integer value, so no
            // colours are hard-coded in this class.
            return SystemColorService.GetColorForEnum(typeof(FireProtectionSystemObjectState), (int)fireProtectionSystemObjectState);
        }

        /// <summary>
        /// Subscribed in FillInputStates. It reports only real data-row focus to the handler,
        /// because negative handles are skipped.
        /// </summary>
        private void GridViewFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0)
            {
                OnSelectedRowChanged();
            }
        }

        /// <summary>
        /// Fills the two unbound columns. Preview gets a bool for whether the input has a video
        /// link. Alarm gets the newest unconfirmed alarm's description, or stays null when there is
        /// none. Set is ignored because both columns are read-only.
        /// </summary>
        private void GridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                var inputState = e.Row as FireProtectionSystemInput;
                if (inputState == null)
                {
                    return;
                }

                if (e.Column == gridColumnShowPreview)
                {
                    e.Value = IdsOfInputsForWhichVideoLinkExists.Contains(inputState.ID);
                }
                else if ((e.Column == gridColumnAlarm)
                         && _newestNotConfirmedAlarmsByInputId.TryGetValue(inputState.ID, out var alarm))
                {
                    e.Value = alarm.UserFriendlyDescription;
                }
            }
        }

        private void GridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only a left click on the Preview cell of an input with a video link raises
            // OnShowCctvPreview. Blank preview cells do nothing.
            if (e.Button == MouseButtons.Left && (e.Column == gridColumnShowPreview))
            {
                var fireProtectionSystemInput = gridView1.GetRow(e.RowHandle) as FireProtectionSystemInput;
                if (fireProtectionSystemInput != null && IdsOfInputsForWhichVideoLinkExists.Contains(fireProtectionSystemInput.ID))
                {
                    OnShowCctvPreview();
                }
            }
        }

        private void OnGridMouseUp(object sender, MouseEventArgs e)
        {
            // Only a right click on a data cell opens the context menu. Clicks on headers, empty
            // space and group rows pass through.
            if ((e.Button != MouseButtons.Right) || !(sender is GridView))
            {
                return;
            }

            var hi = gridView1.CalcHitInfo(e.Location);
            if (hi.HitTest != GridHitTest.RowCell)
            {
                return;
            }

            // Setting Handled on the DevExpress mouse args stops the grid's own processing of the
            // click once the handler has been asked for a menu.
            OnShowContextMenu();
            ((DXMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Command state changes are ignored by this view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
        }

        protected override BarItemVisibility IsVisible(CommandState commandState)
        {
            // Commands in the Disabled state are hidden rather than shown greyed out.
            return commandState == CommandState.Disabled ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        public IFireProtectionSystemInputsMonitorViewEvents EventsHandler
        {
            get
            {
                // Casts the base handler. A handler that does not implement the typed interface
                // makes this getter throw InvalidCastException.
                return (IFireProtectionSystemInputsMonitorViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Returns early for a null result, or for one with no errors, warnings or information. For
        /// each control in the loop, the Tag is the validated member name. Errors, warnings and
        /// information messages use error types User1, User2 and User3. Errors also add a red
        /// border painter.
        /// </summary>
        public void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            if (validationResult == null)
            {
                return;
            }

            if (!(validationResult.HasErrors() || validationResult.HasWarnings() || validationResult.HasInformations()))
            {
                return;
            }

            foreach (var control in new Control[] { })
            {
                var memberName = control.Tag.ToString();
                var mainError = validationResult.GetPropertyValidationErrorMessage(memberName);
                var mainWarning = validationResult.GetPropertyValidationWarningMessage(memberName);
                var mainInformation = validationResult.GetPropertyValidationInformationMessage(memberName);

                if (!string.IsNullOrEmpty(mainError))
                {
                    errorProvider.SetError(control, mainError, DevExpress.XtraEditors.DXErrorProvider.ErrorType.User1);
                    control.Paint += OnPaintControl;
                }

                if (!string.IsNullOrEmpty(mainWarning))
                {
                    errorProvider.SetError(control, mainWarning, DevExpress.XtraEditors.DXErrorProvider.ErrorType.User2);
                }

                if (!string.IsNullOrEmpty(mainInformation))
                {
                    errorProvider.SetError(control, mainInformation, DevExpress.XtraEditors.DXErrorProvider.ErrorType.User3);
                }
            }
        }

        private void OnPaintControl(object sender, PaintEventArgs e)
        {
            // Leaves the left 16 pixels of the clip rectangle out and draws a 2-pixel red solid
            // line on each side of the rest.
            var rect = e.ClipRectangle;
            rect.X += 16;
            rect.Width -= 16;
            ControlPaint.DrawBorder(e.Graphics, rect, Color.Red, 2, ButtonBorderStyle.Solid, Color.Red, 2, ButtonBorderStyle.Solid,
                                   Color.Red, 2, ButtonBorderStyle.Solid, Color.Red, 2, ButtonBorderStyle.Solid);
        }

        public void ClearValidatingErrors()
        {
            // Paint handlers are detached before ClearErrors, because afterwards
            // GetControlsWithError no longer returns the controls.
            foreach (var control in errorProvider.GetControlsWithError())
            {
                control.Paint -= OnPaintControl;
            }

            errorProvider.ClearErrors();
        }

        public void FillRacsCommandState(IList<KeyValuePair> racsCommandStates)
        {
            // The states are kept here and also passed to the context menu creator, which uses
            // them when it builds menus.
            _racsCommandStates.AddRange(racsCommandStates);
            _contextMenuCreator.SetCommandStates(racsCommandStates);
        }

        public void FillInputStates(IList<FireProtectionSystemInput> inputStates)
        {
            // ToList makes a private copy, so later adds and removes do not change the caller's
            // list.
            _allInputStates = inputStates.ToList();

            // When there is no saved selection, the first load checks every entity and shows all
            // inputs.
            if (SelectedFilterItems == null || SelectedFilterItems.Count == 0)
            {
                _filterCheckedListControl.SelectAll();
            }

            // The selection is read back from the control, so it holds only IDs that are actually
            // checked there.
            SelectedFilterItems = _filterCheckedListControl.GetCheckedEntitiesIds();

            FilterData();
            gridView1.FocusedRowChanged += GridViewFocusedRowChanged;
        }

        public void FillInputAlarms(IDictionary<int, Alarm> newestNotConfirmedAlarmsByInputId)
        {
            // Replaces any earlier alarm set completely, with a new concurrent copy of the
            // caller's dictionary.
            _newestNotConfirmedAlarmsByInputId = new ConcurrentDictionary<int, Alarm>(newestNotConfirmedAlarmsByInputId);
        }

        public void FillInputTypeStates(IList<ListItem> inputTypeStates)
        {
            // Lookup source for the State column, with Value stored and Name shown. BeginUpdate
            // and EndUpdate refresh the editor once.
            inputTypeStateRepository.BeginUpdate();
            inputTypeStateRepository.DataSource = inputTypeStates;
            inputTypeStateRepository.EndUpdate();
        }

        public void AddNewInputStates(IList<FireProtectionSystemInput> inputStates)
        {
            _invoker.InvokeOrRun(() => DoAddNewInputStates(inputStates));
        }

        private void DoAddNewInputStates(IList<FireProtectionSystemInput> inputStates)
        {
            foreach (var inputState in inputStates)
            {
                DoAddNewState(inputState);
            }
        }

        /// <summary>
        /// Every new input goes into the full list. It reaches the grid only if its ID is already
        /// selected, so an input with a new ID stays hidden until it is checked in the filter.
        /// </summary>
        private void DoAddNewState(FireProtectionSystemInput objectState)
        {
            _allInputStates.Add(objectState);

            if (SelectedFilterItems.Contains(objectState.ID))
            {
                _filteredInputStates.Add(objectState);
            }
        }

        public void UpdateInputStatesOnView(IList<FireProtectionSystemInput> updatedInputStates)
        {
             _invoker.InvokeOrRun(() => DoUpdateInputStatesOnView(updatedInputStates));
        }

        /// <summary>
        /// Replaces each input in both lists, then refreshes the grid once for the whole batch.
        /// </summary>
        private void DoUpdateInputStatesOnView(IList<FireProtectionSystemInput> updatedInputStates)
        {
            foreach (var inputState in updatedInputStates)
            {
                ReplaceOldInputStateWithNew(inputState);
            }

            gridControl1.RefreshDataSource();
        }

        private void ReplaceOldInputStateWithNew(FireProtectionSystemInput newInputObjectState)
        {
            ReplaceOldInputStateWithNewOnList(newInputObjectState, _allInputStates);
            ReplaceOldInputStateWithNewOnList(newInputObjectState, _filteredInputStates);
        }

        /// <summary>
        /// Swaps in the new object at the old object's index, so row order is kept. An ID that is
        /// not in the list is ignored and not added.
        /// </summary>
        private void ReplaceOldInputStateWithNewOnList(FireProtectionSystemInput newInputObjectState, IList<FireProtectionSystemInput> inputStates)
        {
            var oldInput = inputStates.FirstOrDefault(ap => ap.ID == newInputObjectState.ID);
            if (oldInput != null)
            {
                int oldInputIndex = inputStates.IndexOf(oldInput);
                inputStates[oldInputIndex] = newInputObjectState;
            }
        }

        public void RemoveInputStatesByInputsIds(IList<int> deletedInputsIds)
        {
            _invoker.InvokeOrRun(() => DoRemoveInputStatesByInputsIds(deletedInputsIds));
        }

        public void DoRemoveInputStatesByInputsIds(IList<int> deletedInputsIds)
        {
            RemoveInputStatesByInputsIdsOnList(deletedInputsIds, _allInputStates);
            RemoveInputStatesByInputsIdsOnList(deletedInputsIds, _filteredInputStates);
        }

        private void RemoveInputStatesByInputsIdsOnList(IList<int> deletedInputsIds, IList<FireProtectionSystemInput> inputStates)
        {
            // The matches are copied with ToList first. Removing items from the list while the
            // Where query still enumerates it would throw InvalidOperationException.
            var inputStateToRemove = inputStates.Where(inputState => deletedInputsIds.Contains(inputState.ID)).ToList();
            foreach (var fireProtectionControllerInputState in inputStateToRemove)
            {
                inputStates.Remove(fireProtectionControllerInputState);
            }
        }

        public void MoveCursorForInputId(int inputId)
        {
            _invoker.InvokeOrRun(() => DoMoveCursorForInputId(inputId));
        }

        private void DoMoveCursorForInputId(int inputId)
        {
            // LocateByValue returns a row handle in the current sorted and filtered view, or
            // int.MinValue when no row has that ID.
            int inputOrdinalNumber = gridView1.LocateByValue("ID", inputId);

            if (inputOrdinalNumber != int.MinValue)
            {
                // Focusing the row raises FocusedRowChanged, so the button states are updated for
                // the new input.
                gridView1.FocusedRowHandle = inputOrdinalNumber;
            }
        }

        public void SaveInfoAboutOperatorPermissionToConfirmForFurtherUse(bool canOperatorConfirm)
        {
            _canOperatorConfirm = canOperatorConfirm;
        }

        /// <summary>
        /// An async void method with no result, whose work runs on a thread-pool task under
        /// _lockToRefreshConfirmButton. The button is shown only when the focused input has an
        /// unconfirmed alarm. It is enabled only when a data row has focus and the operator may
        /// confirm. Any exception is swallowed, for example before FillInputAlarms has set the
        /// dictionary, and the button then keeps its previous state.
        /// </summary>
        public async void RefreshConfirmButtonAsync()
        {
            await Task.Run(() =>
            {
                lock (_lockToRefreshConfirmButton)
                {
                    try
                    {
                        var isInputHasAlarm = _newestNotConfirmedAlarmsByInputId.ContainsKey(SelectedInputId);
                        btnConfirmAlarm.Visibility
                            = isInputHasAlarm ? BarItemVisibility.Always : BarItemVisibility.Never;
                        btnConfirmAlarm.Enabled = (gridView1.FocusedRowHandle >= 0) && _canOperatorConfirm;
                    }
                    catch
                    {
                    }
                }
            });
        }

        public void IsVisibleFpsButtonCommands(bool visible)
        {
            // Shows or hides the whole commands submenu on the toolbar.
            btnCommands.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        public void RefreshCommandsButton(IList<VirtualControllerCommandDefinition> commands)
        {
            // The context menu creator fills btnCommands with one item per command definition.
            _contextMenuCreator.AddCommandBarItems(btnCommands, commands);
        }

        public void SetAlarmForInput(Alarm newInputAlarm)
        {
            _invoker.InvokeOrRun(() =>
            {
                // The alarm's ObjectID is the input ID key, and a newer alarm replaces the older
                // one. RefreshData asks the unbound Alarm column again and repaints its colour.
                _newestNotConfirmedAlarmsByInputId[newInputAlarm.ObjectID] = newInputAlarm;
                gridView1.RefreshData();
            });
        }

        public void RemoveAlarmForInput(int inputId)
        {
            _invoker.InvokeOrRun(() =>
            {
                // TryRemove does nothing when the input has no alarm, so a repeated removal is
                // harmless.
                _newestNotConfirmedAlarmsByInputId.TryRemove(inputId, out _);
                gridView1.RefreshData();
            });
        }

        public int SelectedInputId
        {
            get
            {
                // -1 when the focused handle is not a data row. Callers use it as a dictionary
                // key, and no input is expected to have that ID.
                return (gridView1.GetRow(gridView1.FocusedRowHandle) is FireProtectionSystemInput focusedInput)
                           ? focusedInput.ID
                           : -1;
            }
        }

        public Alarm AlarmToConfirm
        {
            get { return _alarmToConfirm; }
        }

        public bool CursorOnLatestChange
        {
            get { return _cursonOnLatestChange; }
            set { _cursonOnLatestChange = value; }
        }

        /// <summary>
        /// Only a setter is public. It must be non-null before the grid asks for Preview values or
        /// handles a preview click.
        /// </summary>
        public IList<int> IdsOfInputsForWhichVideoLinkExists { private get; set; }

        public IList<EventLogFilter> FilterControlDataSource
        {
            get
            {
                // The getter returns the selector's data source through a cast, so it throws if
                // another list type was assigned.
                return (IList<EventLogFilter>)_filterCheckedListControl.FilterSelector.Properties.DataSource;
            }
            set
            {
                // The guard skips the assignment if the filter control has not been created yet.
                if(_filterCheckedListControl != null)
                {
                    _filterCheckedListControl.FilterSelector.Properties.DataSource = value;
                    _filterCheckedListControl.FilterSelector.Refresh();
                }
            }
        }

        public List<FireProtectionSystemInput> DataSource
        {
            set
            {
                // With at least one input, the filter bar item is enabled and the check list is
                // filled with the inputs as named entities. A null or empty list only disables the
                // bar item and leaves earlier entities in place.
                if (value?.Count > 0)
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

        public EventLogFilter SelectedFilter
        {
            get
            {
                return (EventLogFilter)_filterCheckedListControl.FilterSelector.EditValue;
            }
            set
            {
                // Setting the selector's value raises EditValueChanged, so ChangeFilter re-checks
                // the entities to match the filter.
                _filterCheckedListControl.FilterSelector.EditValue = value;
            }
        }

        ///<summary>
        /// Вызывает EventsHandler.OnTestCommand
        ///</summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        ///<summary>
        /// Вызывает EventsHandler.OnSelectedRowChanged
        ///</summary>
        public void OnSelectedRowChanged()
        {
            EventsHandler?.OnSelectedRowChanged();
        }

        ///<summary>
        /// Вызывает EventsHandler.OnShowAlarms
        ///</summary>
        public void OnShowAlarms()
        {
            EventsHandler?.OnShowAlarms();
        }

        ///<summary>
        /// Вызывает EventsHandler.OnConfirmAlarm
        ///</summary>
        public void OnConfirmAlarm()
        {
            EventsHandler?.OnConfirmAlarm();
        }

        ///<summary>
        /// Вызывает EventsHandler.OnShowCctvPreview
        ///</summary>
        public void OnShowCctvPreview()
        {
            EventsHandler?.OnShowCctvPreview();
        }

        ///<summary>
        /// Вызывает EventsHandler.OnShowEventLog
        ///</summary>
        public void OnShowEventLog()
        {
            EventsHandler?.OnShowEventLog();
        }

        ///<summary>
        /// Вызывает EventsHandler.OnExecuteVirtualControllerObjectCommand
        ///</summary>
        public void OnExecuteVirtualControllerObjectCommand(int commandCode)
        {
            EventsHandler?.OnExecuteVirtualControllerObjectCommand(commandCode);
        }

        ///<summary>Восстанавливает настройки отображения списка из сохраненного layout.</summary>
        public virtual void RestoreListLayout(byte[] layout)
        {
            gridView1.RestoreLayout(layout);
        }

        ///<summary>
        /// Получает состояние настроек отображения списка
        ///</summary>
        public byte[] GetListLayout()
        {
            return gridView1.GetLayout();
        }

        ///<summary>
        /// Вызывает EventsHandler.OnListLayoutChanged
        ///</summary>
        public void OnListLayoutChanged()
        {
            EventsHandler?.OnListLayoutChanged();
        }

        ///<summary>
        /// Вызывает EventsHandler.OnRestoreDefaultsColumnsCommand
        ///</summary>
        public void OnRestoreDefaultsColumnsCommand()
        {
            EventsHandler?.OnRestoreDefaultsColumnsCommand();
        }

        ///<summary>
        /// Вызывает EventsHandler.OnSaveLayoutColumnsCommand
        ///</summary>
        public void OnSaveLayoutColumnsCommand()
        {
            EventsHandler?.OnSaveLayoutColumnsCommand();
        }

        private void LayoutChanged(object sender, EventArgs e)
        {
            // Every Layout event of the grid, such as column moves, resizes or sorts, is reported
            // to the handler.
            OnListLayoutChanged();
        }

        private void BtnSelectColumnsClick(object sender, ItemClickEventArgs e)
        {
            // Opens the column chooser at the origin with a fixed size of 200 by 300.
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

        ///<summary>Переинициализирует список на представлении. Может понадобиться, если меняется содержимое списка.</summary>
        public void ReInitColumns()
        {
            RestoreColumnsToDefault();
        }

        ///<summary>Используется при сбросе настроек
        ///Все свойства отображения Drag'n'Dropped колонок в первоначальное состояние</summary>
        protected virtual void RestoreColumnsToDefault()
        {
            // Grouping is cleared before the columns are removed. The ID column is not in the
            // array, so after a reset it is gone from gridView1.Columns and only these six columns
            // remain, each made visible.
            gridView1.ClearGrouping();
            gridView1.Columns.Clear();

            var columns = new[]
            {
                gridColumnShowPreview,
                gridColumnName,
                gridColumnVirtualTerminal,
                gridColumnState,
                gridColumnVendorMessage,
                gridColumnAlarm,
            };
            gridView1.Columns.AddRange(columns);
            foreach (var column in columns)
            {
                column.Visible = true;
            }
        }

        public string SearchText { get; set; }

        public string GroupMainText
        {
            set
            {
                groupMain.Text = value;
            }
        }

        public string ButtonCommandsText
        {
            set
            {
                btnCommands.Caption = value;
            }
        }

        public string ButtonShowAlarmsText
        {
            // One text sets the caption of both show-alarms items.
            set { btnShowAlarms.Caption = barShowAlarms.Caption = value; }
        }

        public string ButtonShowEventLogText
        {
            set { btnShowEventLog.Caption = value; }
        }

        public string ButtonConfirmAlarmText
        {
            set
            {
                btnConfirmAlarm.Caption = value;
            }
        }

        public string ButtonCursorOnLatestChangeText
        {
            set
            {
                btnCheckCursorOnLatestChange.Caption = value;
            }
        }

        public string ButtonReportText
        {
            set
            {
                btnReport.Caption = value;
            }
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

        public string ColumnStateCaption
        {
            set { gridColumnState.Caption = value; }
        }

        public string ColumnVendorMessageCaption
        {
            set { gridColumnVendorMessage.Caption = value; }
        }

        public string ColumnPreviewCaption
        {
            set { gridColumnShowPreview.Caption = value; }
        }

        public string ColumnAlarmCaption
        {
            set { gridColumnAlarm.Caption = value; }
        }

        public string PopupMenuItemCommandsCaption
        {
            set { _contextMenuCreator.MenuItemCommandsCaption = value; }
        }

        public string PopupMenuItemShowEventLogText
        {
            set { _contextMenuCreator.MenuItemShowEventLogCaption = value; }
        }

        public string PopupMenuItemShowCctvPreviewText
        {
            set { _contextMenuCreator.MenuItemShowCctvPreviewCaption = value; }
        }

        public string PopupMenuItemConfirmAlarmText
        {
            set
            {
                _contextMenuCreator.MenuItemConfirmAlarmCaption = value;
            }
        }

        public string PopupMenuItemShowAlarmsText
        {
            set { _contextMenuCreator.MenuItemShowAlarmsCaption = value; }
        }

        public override void DisposeView()
        {
            // Clears the view's collections and disposes the runtime filter control, which the
            // designer container does not track, before the base cleanup runs.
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

        ///<summary>
        /// Вызывает EventsHandler.OnShowReportCommand
        ///</summary>
        public void OnShowReportCommand()
        {
            EventsHandler?.OnShowReportCommand();
        }

        public void OnShowContextMenu()
        {
            EventsHandler?.OnShowContextMenu();
        }

        public void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText)
        {
            // The report prints gridControl1 as it is now, with the current filter, columns and
            // sort, and opens a preview.
            var baseXtraReport = new BaseXtraReport(header, footer, reportCreatedBy, reportDateText);
            baseXtraReport.SetPrintableComponent(gridControl1);
            baseXtraReport.ShowPreview();
        }

        public void ShowContextMenu(IList<VirtualControllerCommandDefinition> commands, bool shouldShowCctvPreviewContextMenuElement,
            VisibleAndEnableState visibleAndEnableStateForConfirmAlarmContextMenuElement)
        {
            var contextMenu = _contextMenuCreator.CreatePopupMenu(commands, shouldShowCctvPreviewContextMenuElement,
                                                                 visibleAndEnableStateForConfirmAlarmContextMenuElement);
            // The creator may return null, and then no menu is shown.
            if (contextMenu != null)
            {
                ShowContextMenu(contextMenu);
            }
        }

        private void ShowContextMenu(PopupMenu contextMenu)
        {
            // MousePosition is in screen coordinates, which places the popup at the cursor.
            contextMenu.ShowPopup(new Point(MousePosition.X, MousePosition.Y));
        }
    }
}

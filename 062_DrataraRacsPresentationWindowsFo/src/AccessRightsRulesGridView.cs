/*
 * Shows a grid of BasicAccessRightsRule rows, each with a Selected check box, a read-only object
 * name and a schedule lookup. FillRules binds the rules, and FillSchedules stores the schedules
 * and the IDs of those not available for the organization; the buttons, editor gating and custom
 * drawing all read these, so FillSchedules must run before the user touches the grid. Any
 * committed cell edit raises ScheduleChanged, and the lookup's ellipsis button raises
 * ShowScheduleSelectViewButtonClick so a host can pick a schedule and return it through
 * SetSelectedCellScheduleValue. IsEnabled only takes effect on the lookup list when FillSchedules
 * runs after it is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using Dratara.Application.Views.NavigationView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Drawing;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessRightsRulesGridView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The collection bound to the grid; replaced on every FillRules call and exposed through
        /// Rules.
        /// </summary>
        private BindingList<BasicAccessRightsRule> _rules;
        /// <summary>
        /// IDs of schedules whose AvailableForOrganization is false, rebuilt by each FillSchedules
        /// call.
        /// </summary>
        private List<int> _disabledSchedulesIds;
        private List<Schedule> _schedules;
        /// <summary>
        /// Read by FillSchedules and OnCustomRowCellEdit: when true, the normal lookup lists only
        /// available schedules, and rows already holding an unavailable schedule get the lookup
        /// that lists all schedules so their value can still be shown.
        /// </summary>
        private bool _isEnabled;

        /// <summary>
        /// Hooking CellValueChanged here means every committed edit, including the Selected check
        /// box, raises ScheduleChanged.
        /// </summary>
        public AccessRightsRulesGridView()
        {
            InitializeComponent();
            gridViewAccessRights.CellValueChanged += GridViewAccessRightsCellValueChanged;
            gridViewAccessRights.OptionsSelection.EnableAppearanceHideSelection = false;
        }

        /// <summary>
        /// Optional styling; without this call no row is grayed and editors open according to the
        /// column options alone.
        /// </summary>
        public void EnableCustomRowStyle()
        {
            gridViewAccessRights.Appearance.FocusedCell.BackColor = CommonViewColor.HightlightColor;
            gridViewAccessRights.Appearance.FocusedCell.ForeColor = CommonViewColor.HightlightedTextColor;
            gridViewAccessRights.CustomDrawCell += OnCustomDrawCell;
            gridViewAccessRights.ShowingEditor += OnShowingEditor;
            gridViewAccessRights.CustomRowCellEdit += OnCustomRowCellEdit;
        }

        /// <summary>
        /// Blocks editing when the focused handle maps to no rule, such as the auto-filter row, or
        /// when the rule's schedule is unavailable, which makes such rows read-only.
        /// </summary>
        private void OnShowingEditor(object sender, CancelEventArgs e)
        {
            var selectedRow = gridViewAccessRights.GetRow(gridViewAccessRights.FocusedRowHandle) as BasicAccessRightsRule;
            if (selectedRow == null)
            {
                e.Cancel = true;
                return;
            }
            e.Cancel = _disabledSchedulesIds.Contains(selectedRow.ScheduleID);
        }

        /// <summary>
        /// Grays cells in two passes: every cell of a row with an unavailable schedule, then, when
        /// drawing the schedule cell, all three cells if the schedule ID is not among the loaded
        /// schedules or the match is unavailable.
        /// </summary>
        private void OnCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!(e.Cell is GridCellInfo cellInfo))
                return;

            var rightsRule = gridViewAccessRights.GetRow(cellInfo.RowHandle) as BasicAccessRightsRule;
            if (rightsRule == null)
                return;

            // A null list means FillSchedules has not run yet, so every row is drawn disabled
            // until it does.
            if (_disabledSchedulesIds == null || _disabledSchedulesIds.Contains(rightsRule.ScheduleID))
            {
                SetDisabledApperanceOnCell(cellInfo);
            }

            // The remaining steps only run once per row, while its schedule cell is drawn.
            if (cellInfo.Column != gridColumnSchedule)
                return;

            // first get the rowInfo for this cell
            var rowInfo = cellInfo.RowInfo as GridDataRowInfo;

            var isSelectedCell = rowInfo.Cells[gridColumnSelected];
            var objectNameCell = rowInfo.Cells[gridColumnObjectName];
            var scheduleCell = rowInfo.Cells[gridColumnSchedule];

            var cellScheduleValue = (int?)scheduleCell.CellValue;

            // A row with no schedule keeps the styling from the first pass.
            if (cellScheduleValue == null)
                return;

            var matchingSchedule =
                _schedules.FirstOrDefault(schedule => schedule.ID == cellScheduleValue);

            // Italic gray text plus a Disabled row state.
            void SetDisabledApperanceOnCell(GridCellInfo rowCell)
            {
                rowCell.Appearance.FontStyleDelta = FontStyle.Italic;
                rowCell.Appearance.ForeColor = Color.Gray;
                rowCell.RowInfo.State = ObjectState.Disabled;
            }

            // Example: a schedule ID of 7 that matches no loaded schedule gives a null match, so
            // the name, check box and schedule cells of that row are all grayed.
            if (matchingSchedule != null && matchingSchedule.AvailableForOrganization)
                return;

            SetDisabledApperanceOnCell(objectNameCell);
            SetDisabledApperanceOnCell(isSelectedCell);
            SetDisabledApperanceOnCell(scheduleCell);
        }

        /// <summary>
        /// Only the schedule column of rows holding an unavailable schedule is switched, and only
        /// when IsEnabled is true, since otherwise the normal lookup already lists every schedule.
        /// </summary>
        private void OnCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            var locRule = gridViewAccessRights.GetRow(e.RowHandle) as BasicAccessRightsRule;

            if (locRule == null)
                return;

            if (_disabledSchedulesIds.Contains(locRule.ScheduleID) && e.Column == gridColumnSchedule
                                                                   && _isEnabled)
            {
                e.RepositoryItem = unavailableScheduleRepositoryLue;
            }
        }

        private void GridViewAccessRightsCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            InvokeScheduleChangedEvent();
        }

        /// <summary>
        /// Index 1 is the Ellipsis button, added after the Combo button on both lookups, which
        /// share this handler.
        /// </summary>
        private void ScheduleRepositoryItemButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                InvokeShowScheduleSelectViewButtonClick();
            }
        }

        /// <summary>
        /// Multi-select is switched on only so SelectAll and GetSelectedRows cover every row, then
        /// switched back; rows with an unavailable schedule keep their current Selected value.
        /// </summary>
        private void BtnSelectAllClick(object sender, EventArgs e)
        {
            gridViewAccessRights.OptionsSelection.MultiSelect = true;
            gridViewAccessRights.SelectAll();

            foreach (var rowHandle in gridViewAccessRights.GetSelectedRows())
            {
                var rule = gridViewAccessRights.GetRow(rowHandle) as BasicAccessRightsRule;
                if (!_disabledSchedulesIds.Contains(rule.ScheduleID))
                {
                    rule.Selected = true;
                }
            }

            gridViewAccessRights.OptionsSelection.MultiSelect = false;
            // Makes the grid re-read all rows so the changed check boxes are drawn.
            _rules.ResetBindings();
        }

        /// <summary>
        /// Mirror of BtnSelectAllClick that clears Selected, again leaving rows with unavailable
        /// schedules unchanged.
        /// </summary>
        private void BtnUnselectAllClick(object sender, EventArgs e)
        {
            gridViewAccessRights.OptionsSelection.MultiSelect = true;
            gridViewAccessRights.SelectAll();

            foreach (var rowHandle in gridViewAccessRights.GetSelectedRows())
            {
                var rule = gridViewAccessRights.GetRow(rowHandle) as BasicAccessRightsRule;
                if (!_disabledSchedulesIds.Contains(rule.ScheduleID))
                {
                    rule.Selected = false;
                }
            }

            gridViewAccessRights.OptionsSelection.MultiSelect = false;
            _rules.ResetBindings();
        }

        /// <summary>
        /// The list is a copy of the caller's list, but the rule objects are the same, so grid
        /// edits change the caller's rules; Begin/End update pairs rebind without repainting in
        /// between.
        /// </summary>
        public void FillRules(IList<BasicAccessRightsRule> accessRightsRules)
        {
            _rules = new BindingList<BasicAccessRightsRule>(accessRightsRules.ToArray());

            gridControlRights.BeginUpdate();
            gridViewAccessRights.BeginDataUpdate();

            gridControlRights.DataSource = _rules;

            gridViewAccessRights.EndDataUpdate();
            gridControlRights.EndUpdate();
        }

        /// <summary>
        /// Example: schedules A (available) and B (unavailable) give a disabled ID list of just B;
        /// with IsEnabled true the normal lookup shows only A, while the unavailable lookup always
        /// shows both.
        /// </summary>
        public void FillSchedules(IList<Schedule> schedules)
        {
            _schedules = schedules.ToList();
            _disabledSchedulesIds = schedules.Where(e => e.AvailableForOrganization == false).Select(e => e.ID).ToList();
            scheduleRepositoryLue.DataSource = !_isEnabled ? _schedules : _schedules.Where(e => e.AvailableForOrganization);
            unavailableScheduleRepositoryLue.DataSource = _schedules;
        }

        /// <summary>
        /// Writes into whichever cell is focused, so the schedule column must be focused, as it is
        /// after its ellipsis button was clicked.
        /// </summary>
        public void SetSelectedCellScheduleValue(int lastSelectedScheduleId)
        {
            gridViewAccessRights.BeginDataUpdate();
            gridViewAccessRights.SetFocusedValue(lastSelectedScheduleId);
            gridViewAccessRights.EndDataUpdate();
        }

        /// <summary>
        /// Turns all three columns read-only and unfocusable; there is no matching call that turns
        /// them back.
        /// </summary>
        public void DisableCellEditors()
        {
            gridColumnSelected.OptionsColumn.AllowEdit = false;
            gridColumnSelected.OptionsColumn.AllowFocus = false;
            gridColumnObjectName.OptionsColumn.AllowEdit = false;
            gridColumnObjectName.OptionsColumn.AllowFocus = false;
            gridColumnSchedule.OptionsColumn.AllowEdit = false;
            gridColumnSchedule.OptionsColumn.AllowFocus = false;
        }

        public string ComboBoxScheduleNameColumnCaption
        {
            // Only renames the column of the normal lookup, not the unavailable one.
            set => scheduleRepositoryLue.Columns["DisplayName"].Caption = value;
        }

        public string ComboBoxScheduleNullText
        {
            set
            {
                scheduleRepositoryLue.NullText = value;
                unavailableScheduleRepositoryLue.NullText = value;
            }
        }

        /// <summary>
        /// One SuperToolTip is built and attached to the Ellipsis button of both lookups.
        /// </summary>
        public string ToolTipSelectScheduleText
        {
            set
            {
                var superTipSetupArgs = new SuperToolTipSetupArgs
                {
                    Title =
                    {
                        Text = value
                    }
                };

                var superTip = new SuperToolTip();
                superTip.Setup(superTipSetupArgs);

                scheduleRepositoryLue.Buttons[1].SuperTip = superTip;
                unavailableScheduleRepositoryLue.Buttons[1].SuperTip = superTip;
            }
        }

        private void InvokeScheduleChangedEvent()
        {
            if (ScheduleChanged != null)
                ScheduleChanged(this, EventArgs.Empty);
        }

        private void InvokeShowScheduleSelectViewButtonClick()
        {
            if (ShowScheduleSelectViewButtonClick != null)
                ShowScheduleSelectViewButtonClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// Gives callers direct access to the grid, bypassing the rules this control keeps.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GetGridControl()
        {
            return gridControlRights;
        }

        /// <summary>
        /// Null until FillRules has been called.
        /// </summary>
        public IList<BasicAccessRightsRule> Rules => _rules;

        public bool IsEnabled
        {
            get => _isEnabled;
            set => _isEnabled = value;
        }

        public string GridColumnObjectNameCaption
        {
            set => gridColumnObjectName.Caption = value;
        }

        public string GridColumnScheduleCaption
        {
            set => gridColumnSchedule.Caption = value;
        }

        public string ButtonSelectAllText
        {
            set => btnSelectAll.Text = value;
        }

        public string ButtonUnselectAllText
        {
            set => btnUnselectAll.Text = value;
        }

        /// <summary>
        /// The empty space item is hidden too, so the layout can give the freed row to the grid.
        /// </summary>
        public void HideButtonPanel()
        {
            itemSelectAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemUnselectAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public event EventHandler ScheduleChanged;

        public event EventHandler ShowScheduleSelectViewButtonClick;
    }
}

/*
 * Shows access rules in a DevExpress grid, with a seven-day schedule timeline preview in the
 * right-hand panel of a split container. The presenter fills the view through the
 * IAccessRuleListView methods. FillControls wraps the rules in an AccessRuleCollection and binds
 * it as the grid's DataSource. The row methods (UpdateSelectedRow, AddRowAndSelectIt,
 * RemoveSelectedRow) change that same collection, so FillControls must run before them.
 * FillRuleDefinitions and FillSchedules use the repository items that InitGridColumns creates, so
 * they must come after it. The timeline is created in the constructor but only docked into the
 * panel in OnViewLoaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Images;
using Dratara.Domain.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using CommandState = Dratara.Application.Commands.CommandState;
using ListView = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessRuleListView : ListView, IAccessRuleListView
    {
        private bool _isResizing;
        private bool _isViewLoaded;
        /// <summary>
        /// Bound grid data source, replaced on each FillControls call; it is null until the first
        /// call.
        /// </summary>
        private AccessRuleCollection _accessRuleCollection;
        /// <summary>
        /// Editor for the Target column, whose items are replaced by FillRuleDefinitions.
        /// </summary>
        private RepositoryItemImageComboBox _ruleTypeRepositoryItem;
        /// <summary>
        /// Lookup editor for the ScheduleID column; it shows a schedule's DisplayName, and
        /// FillSchedules sets its DataSource.
        /// </summary>
        private RepositoryItemLookUpEdit _scheduleRepositoryItem;
        private readonly ScheduleTimelineControlNew _scheduleTimelineControl;
        private GridColumn _targetColumn;

        #region Constructor

        public AccessRuleListView()
        {
            // Must run before the Paint subscription below, because it is what creates
            // gridControl.
            InitializeComponent();
            _scheduleTimelineControl = new ScheduleTimelineControlNew();
            InitalizeScheduleTimelineControl();
            gridControl.Paint += GridControlPaint;
        }

        /// <summary>
        /// Sets the timeline to a seven-day, day-of-week layout with day tick marks under the axis.
        /// </summary>
        private void InitalizeScheduleTimelineControl()
        {
            _scheduleTimelineControl.Visible = true;
            _scheduleTimelineControl.EnableDayOfWeek = true;
            _scheduleTimelineControl.NumberOfDays = 7;
            _scheduleTimelineControl.TickMarkMode = TickMarkMode.Undermark;
            _scheduleTimelineControl.TickMarkType = TickMarkType.Days;
            _scheduleTimelineControl.Refresh();
        }

        #endregion Constructor

        protected override void OnGridSelectionChanged()
        {
            base.OnGridSelectionChanged();
            // Forces a repaint so the focus frame drawn in GridControlPaint moves to the new row
            // instead of staying on the old one.
            gridView.Invalidate();
        }

        #region Drawing

        /// <summary>
        /// After the grid paints, draws a 2-pixel black frame around the data cells of the focused
        /// row.
        /// </summary>
        private void GridControlPaint(object sender, PaintEventArgs e)
        {
            var gridViewInfo = gridView.GetViewInfo() as GridViewInfo;
            int focusedRowHandle = gridView.FocusedRowHandle;
            // Group rows and special rows such as the auto-filter row are not data rows, so they
            // get no frame.
            if (gridView.IsDataRow(focusedRowHandle))
            {
                GridRowInfo rowInfo = gridViewInfo.GetGridRowInfo(focusedRowHandle);
                // Returns without drawing when the grid has no row info for this handle.
                if (rowInfo == null)
                    return;
                var dataBounds = rowInfo.DataBounds;

                var pen = new Pen(Brushes.Black, 2);
                e.Graphics.DrawRectangle(pen, dataBounds);
            }
        }

        #endregion

        #region ListView Methods

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            // Replaces the designer's splitter position of 688 once the view has loaded.
            splitContainerControl1.SplitterPosition = 750;
            splitContainerControl1.Panel2.Controls.Add(_scheduleTimelineControl);
            _scheduleTimelineControl.Dock = DockStyle.Fill;
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            // Sets Visible again through a delayed SystemTimer callback, after docking and the
            // panel changes.
            new SystemTimer(() => _scheduleTimelineControl.Visible = true).In(10);
            _isViewLoaded = true;
        }

        #region InitGridColumns

        /// <summary>
        /// Builds the columns in display order: ID, Target, parameter value, schedule, Enable. The
        /// localizable caption properties are read here, so they must be set before this runs.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(
                GridControlHelper.CreateColumn("IdText")
                    .Caption("ID")
                    .Width(20));

            _ruleTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _ruleTypeRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;

            _targetColumn = GridControlHelper.CreateColumn("Target")
                .Caption(GridColumnTargetCaption)
                .Width(200)
                .RepositoryItem(_ruleTypeRepositoryItem);
            // Sorts Target by its underlying value rather than by the text the combo box shows.
            _targetColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            AddColumnToGrid(_targetColumn);

            AddColumnToGrid(
                GridControlHelper.CreateColumn("ParameterValueDisplayText")
                    .Caption(GridColumnParameterValueCaption)
                    .Width(200));

            _scheduleRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName")
                .NullText(GridColumnTimeRangeNullText)
                .AddColumn("ID", "ID", 20)
                .AddColumn("DisplayName", GridColumnTimeRangeRepositoryColumnNameCaption, 80);

            var scheduleColumn = GridControlHelper.CreateColumn("ScheduleID")
                .Caption(GridColumnTimeRangeCaption)
                .Width(200)
                .RepositoryItem(_scheduleRepositoryItem);
            // Makes the auto-filter row match the schedule's display name instead of its numeric
            // ID.
            scheduleColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            AddColumnToGrid(scheduleColumn);

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Enable")
                    .Caption(GridColumnEnableCaption)
                    .Width(50));

            // Both columns are given ascending sort order, first Target and then IdText.
            gridView.Columns.First(column => column.FieldName == "Target").SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView.Columns.First(column => column.FieldName == "IdText").SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }
        #endregion InitGridColumns

        public override void ClearControls()
        {
            base.ClearControls();
            // Also empties the timeline, which base.ClearControls does not hold.
            _scheduleTimelineControl.ClearScheduleTimeRanges();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Ignores requests for OpenFocusedEntityInfo, so that command keeps whatever state it
            // already had.
            if (command.CommandCode != (int)BrowseViewCommand.OpenFocusedEntityInfo)
                base.SetCommandState(command, commandState);
        }

        #region ListControl Methods

        public override object GetSelectedRowId()
        {
            var row = FocusedRow as AccessRule;
            if (row != null)
                return row.ID;
            // When no AccessRule is focused, callers get -7000 instead of null.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored, while any other non-AccessRule argument throws.
            if (data == null)
                return;

            if (!(data is AccessRule))
                throw new ArgumentException("Invalid param type", "data");

            var accessRule = data as AccessRule;
            // Single looks up the existing rule by ID and throws if there is no match or more than
            // one. The new instance then replaces it at the same index, so the row keeps its place
            // in the data source.
            _accessRuleCollection[_accessRuleCollection.IndexOf(_accessRuleCollection.Single(ap => ap.ID == accessRule.ID))] = accessRule;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessRule))
                throw new ArgumentException("Invalid param type", "data");

            _accessRuleCollection.Add(data as AccessRule);
            // GetRowHandle turns the data-source index into the grid's row handle, which can
            // differ once sorting applies.
            gridView.SelectRow(gridView.GetRowHandle(_accessRuleCollection.IndexOf(data as AccessRule)));
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused rule from the bound collection, and the grid follows through its
            // binding.
            _accessRuleCollection.Remove(FocusedRow as AccessRule);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessRule).State = StateTypes.Deleted;
            // Marks the focused rule as Deleted. ResetBindings then makes the grid re-read the
            // rows and show the new state.
            _accessRuleCollection.ResetBindings();
        }
        #endregion

        #region Implementation of IAccessRuleListView

        public IAccessRuleListViewEvents EventsHandler
        {
            // The cast throws if the base handler is not an IAccessRuleListViewEvents.
            get { return (IAccessRuleListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IList<AccessRule> accessRules)
        {
            FillAccessRulesList(accessRules);
        }

        public void FillRuleDefinitions(IList<ListItem> ruleDefinitions)
        {
            // Clears the existing items first, so repeated calls replace them instead of adding
            // duplicates.
            _ruleTypeRepositoryItem.Items.Clear();

            _ruleTypeRepositoryItem.AddItemsFromListItems(ruleDefinitions, typeof(byte), true);
        }

        public void FillSchedules(IList<Schedule> schedules)
        {
            FillScheduleRepository(schedules);
        }

        public void FillSchedule(ScheduleTimeRangeCollection scheduleTimeRangeCollection)
        {
            // Passes 0 as the first argument together with the collection to the timeline's
            // FillControls.
            _scheduleTimelineControl.FillControls(0, scheduleTimeRangeCollection);
        }

        public void FillScheduleModeValues(IList<ScheduleModeValue> scheduleModeValues)
        {
            _scheduleTimelineControl.FillScheduleModeValues(scheduleModeValues);
        }

        public void FillAlwaysSchedule()
        {
            _scheduleTimelineControl.FillAlwaysSchedule();
        }

        public void UnlockSchedulePreview()
        {
            _scheduleTimelineControl.Enabled = true;
        }

        /// <summary>
        /// Disables the preview and clears its ranges, so no stale schedule stays on view.
        /// </summary>
        public void LockSchedulePreview()
        {
            _scheduleTimelineControl.Enabled = false;
            _scheduleTimelineControl.ClearScheduleTimeRanges();
        }

        public AccessRule GetSelectedRow()
        {
            return FocusedRow as AccessRule;
        }

        /// <summary>
        /// Has the same effect as LockSchedulePreview.
        /// </summary>
        public void DisableScheduleTimelineControl()
        {
            _scheduleTimelineControl.Enabled = false;
            _scheduleTimelineControl.ClearScheduleTimeRanges();
        }

        public void EnableScheduleTimelineControl()
        {
            _scheduleTimelineControl.Enabled = true;
        }

        #endregion Implementation of IAccessRuleListView


        private void FillAccessRulesList(IEnumerable<AccessRule> accessRules)
        {
            // ToList copies the input into a new list, so the bound collection does not share the
            // caller's list. Replacing the field also means rows added to an earlier collection
            // are dropped.
            _accessRuleCollection = new AccessRuleCollection(accessRules.ToList());
            DataSource = _accessRuleCollection;
        }

        private void FillScheduleRepository(IList<Schedule> schedules)
        {
            _scheduleRepositoryItem.DataSource = schedules;
        }

        #endregion ListView Methods

        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            EventsHandler?.OnTestCommand();
        }

        #region Localizable elements

        public string GridColumnParameterValueCaption { get; set; }

        public string GridColumnTimeRangeCaption { get; set; }

        public string GridColumnEnableCaption { get; set; }

        public string GridColumnTargetCaption { get; set; }

        public string GridColumnTimeRangeNullText { get; set; }

        public string GridColumnTimeRangeRepositoryColumnNameCaption { get; set; }

        public string ButtonGeneralViewText { get; set; }

        public string ButtonDetailedViewText { get; set; }

        #endregion Localizable elements
    }
}

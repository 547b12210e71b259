/*
 * Shows three versions of one access point (the original, the user's current edit and the stored
 * copy) as rows of a DevExpress grid, so a user can compare them when an optimistic concurrency
 * conflict occurs. FillControls tags each entity with its concurrency state and binds the three as
 * the grid's data source. InitGridColumns defines the columns, and four of them show IDs through
 * lookup editors whose lists come from the Fill...Types methods. Column captions are read from the
 * caption properties only while InitGridColumns runs, so later changes appear only after the
 * columns are rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using static Dratara.Presentation.Utils.Helpers.GridControlHelper;
using static Dratara.Presentation.Utils.Helpers.RepositoryItemHelper;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessPointOptimisticConcurrencyView: OptimisticConcurrencyView, IAccessPointOptimisticConcurrencyView
    {
        /// <summary>
        /// The lookup editors are created once in the constructor, given their dropdown layout in
        /// InitGridColumns and handed their lists by the Fill...Types methods, so those lists may
        /// be supplied before or after the columns exist.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _defaultAuthenticationPolicyRepositoryItem;        
        private readonly RepositoryItemLookUpEdit _authenticationPolicyScheduleRepositoryItem;
        private readonly RepositoryItemLookUpEdit _defaultTimeAttendanceModeRepositoryItem;
        private readonly RepositoryItemLookUpEdit _timeAttendanceScheduleRepositoryItem;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        public AccessPointOptimisticConcurrencyView()
        {
            InitializeComponent();

            // Judging by the dropdown columns added later, the first two arguments name the field
            // shown and the ID field stored in the cell.
            _defaultAuthenticationPolicyRepositoryItem = CreateItemLookUpEdit("DisplayName", "ID", 0);
            _authenticationPolicyScheduleRepositoryItem = CreateItemLookUpEdit("Name", "ID", 0);
            _defaultTimeAttendanceModeRepositoryItem = CreateItemLookUpEdit("DisplayName", "ID", 0);
            _timeAttendanceScheduleRepositoryItem = CreateItemLookUpEdit("Name", "ID", 0);            
        }

        protected override void InitGridColumns()
        {
            // A tall header row leaves room for the wrapped captions of the narrow 75 and 100
            // pixel columns below.
            SetColumnPanelRowHeight(60);
            AddColumnToGrid(CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(150));
            // Unlike the other columns, this one right-aligns its cell text (Far) and binds a
            // display-text property rather than a raw value.
            AddColumnToGrid(CreateColumn("FailedAttemptsTimeDisplayText", 3).Caption(GridColumnFailedAttemptsTimeCaption).HeaderHAlignment(HorzAlignment.Center).CellHorzAlignment(HorzAlignment.Far).Width(75).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(CreateColumn("MaxFailedAttempts", 4).Caption(GridColumnMaxFailedAttemptsCaption).HeaderHAlignment(HorzAlignment.Center).Width(75).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(CreateColumn("LockoutRelinquishTime", 5).Caption(GridColumnLockoutRelinquishTimeCaption).HeaderHAlignment(HorzAlignment.Center).Width(75).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(CreateColumn("ThreadLevel", 6).Caption(GridColumnThreadLevelCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));            
            AddColumnToGrid(CreateColumn("OccupancyCountAdjust", 7).Caption(GridColumnOccupancyCountAdjustCaption).HeaderHAlignment(HorzAlignment.Center).Width(75).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(CreateColumn("OccupancyUpperLimitEnforced", 8).Caption(GridColumnOccupancyUpperLimitEnforcedCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(CreateColumn("OccupancyLowerLimitEnforced", 9).Caption(GridColumnOccupancyLowerLimitEnforcedCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));

            // NullText is what a cell shows when its ID has no entry in the lookup list, for
            // example before FillDefaultAuthenticationPolicyTypes has been called. The dropdown
            // lists GlobalID and DisplayName side by side.
            _defaultAuthenticationPolicyRepositoryItem.NullText("[none]").
            AddColumn("GlobalID", "GlobalID", 20).
            AddColumn("DisplayName", "DisplayName", 80);
            AddColumnToGrid(CreateColumn("DefaultAuthenticationPolicyId", 17).Caption(GridColumnDefaultAuthenticationPolicy).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).
                RepositoryItem(_defaultAuthenticationPolicyRepositoryItem));

            _authenticationPolicyScheduleRepositoryItem.NullText("[not defined]").
            AddColumn("ID", "ID", 20).
            AddColumn("Name", "Name", 80);
            AddColumnToGrid(CreateColumn("AuthenticationPolicyScheduleId", 18).Caption(GridColumnAuthenticationPolicySchedule).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).
                RepositoryItem(_authenticationPolicyScheduleRepositoryItem));

            _defaultTimeAttendanceModeRepositoryItem.NullText("[none]").
            AddColumn("ID", "ID", 20).
            AddColumn("DisplayName", "Name", 80);
            AddColumnToGrid(CreateColumn("DefaultTimeAttendanceModeId", 15).Caption(GridColumnDefaultTimeAttendanceMode).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).
                RepositoryItem(_defaultTimeAttendanceModeRepositoryItem));

            _timeAttendanceScheduleRepositoryItem.NullText("[none]").
            AddColumn("ID", "ID", 20).
            AddColumn("Name", "Name", 80);
            AddColumnToGrid(CreateColumn("TimeAttendanceScheduleId", 16).Caption(GridColumnTimeAttendanceScheduleId).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).
                RepositoryItem(_timeAttendanceScheduleRepositoryItem));

            AddColumnToGrid(CreateColumn("Description", 22).Caption(GridColumnDescriptionCaption).Width(200));
        }

        /// <summary>
        /// Calls for command code 1 are dropped, so that command keeps whatever state it already
        /// has. Every other code goes to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IAccessPointOptimisticConcurrencyView Members

        /// <summary>
        /// Hides the base property with a typed version. The getter casts the base handler, so a
        /// handler of another type throws InvalidCastException when read here.
        /// </summary>
        public new IAccessPointOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (IAccessPointOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// The list order fixes the row order in the grid: original first, then current, then
        /// stored. A null argument fails at the ConcurrencyState assignment, after Orginal, Current
        /// and Stored have already been set. ControlsAreFiled is set only once binding has
        /// finished.
        /// </summary>
        public void FillControls(AccessPoint orginal, AccessPoint current, AccessPoint stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;
            DataSource = new List<AccessPoint> { orginal, current, stored };
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Caption texts are supplied from outside. Those read by InitGridColumns take effect only
        /// when the columns are built or rebuilt.
        /// </summary>
        public string GridColumnVerificationTimeCaption { get; set; }

        public string GridColumnLockoutRelinquishTimeCaption { get; set; }

        public string GridColumnMaxFailedAttemptsCaption { get; set; }

        public string GridColumnFailedAttemptsTimeCaption { get; set; }

        public string GridColumnThreadLevelCaption { get; set; }

        public string GridColumnOccupancyUpperLimitEnforcedCaption { get; set; }

        public string GridColumnOccupancyLowerLimitEnforcedCaption { get; set; }

        public string GridColumnOccupancyCountAdjustCaption { get; set; }

        public string GridColumnAccompanimentTime { get; set; }

        public string GridColumnPriorityForWriting { get; set; }

        public string GridColumnDefaultTimeAttendanceMode { get; set; }

        public string GridColumnTimeAttendanceScheduleId { get; set; }

        public string GridColumnDefaultAuthenticationPolicy { get; set; }

        public string GridColumnAuthenticationPolicySchedule { get; set; }

        public string GridColumnShortCardRead { get; set; }

        public string GridColumnExtendendCardRead { get; set; }

        public string GridColumnDoubleUseOfCredential { get; set; }

        /// <summary>
        /// Replaces the whole list behind the default authentication policy lookup. Cells whose ID
        /// is not in the new list show the "[none]" null text.
        /// </summary>
        public void FillDefaultAuthenticationPolicyTypes(IList<AuthenticationPolicy> locationObjectTypes)
        {            
            _defaultAuthenticationPolicyRepositoryItem.DataSource = locationObjectTypes;            
        }
        /// <summary>
        /// Supplies the schedule list for the authentication policy schedule column. IDs missing
        /// from it show "[not defined]".
        /// </summary>
        public void FillAuthenticationPolicyScheduleTypes(IList<Schedule> locationObjectTypes)
        {
            _authenticationPolicyScheduleRepositoryItem.DataSource = locationObjectTypes;
        }

        /// <summary>
        /// Supplies the list behind the default time attendance mode lookup, matched to cells by
        /// ID.
        /// </summary>
        public void FillDefaultTimeAttendanceModeTypes(IList<TimeAttendanceMode> locationObjectTypes)
        {            
            _defaultTimeAttendanceModeRepositoryItem.DataSource = locationObjectTypes;            
        }
        /// <summary>
        /// Supplies the schedule list for the time attendance schedule column. This is a separate
        /// editor from the authentication schedule one, so each column needs its own call.
        /// </summary>
        public void FillTimeAttendanceScheduleTypes(IList<Schedule> locationObjectTypes)
        {
            _timeAttendanceScheduleRepositoryItem.DataSource = locationObjectTypes;
        }

        /// <summary>
        /// Forwards the command to the presenter's events handler. It does nothing when no handler
        /// is attached.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        /// <summary>
        /// Double-clicking the empty layout space clears and rebuilds all columns, which picks up
        /// any caption properties changed since the last build.
        /// </summary>
        private void EmptySpaceItem1DoubleClick(object sender, EventArgs e)
        {
            ClearGridColumns();
            InitGridColumns();
        }

        /// <summary>
        /// Disposes the designer's component container, which may be null because
        /// InitializeComponent never creates one. The base class then disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup that adds the empty space item, wires its DoubleClick to the column
        /// rebuild and sizes the control. BeginInit and EndInit bracket the changes so the
        /// components apply them together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessPointOptimisticConcurrencyView));
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1316, 20);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 288);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(43, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(43, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(43, 26);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.DoubleClick += new System.EventHandler(this.EmptySpaceItem1DoubleClick);
            // 
            // AccessPointOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessPointOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1320, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

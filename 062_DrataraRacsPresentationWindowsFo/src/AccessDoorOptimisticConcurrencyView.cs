/*
 * Shows an access door in a conflict grid that puts three versions of the same record side by
 * side, the ones passed to FillControls and tagged original, current and stored. The constructor
 * builds four editors that turn raw cell values into readable text. The Fill methods load those
 * editors' choices and lookup lists, and they can run before or after the columns are built
 * because the editors already exist. InitGridColumns binds each column by property name and reads
 * the caption properties at that moment, so captions must be assigned before it runs. FillControls
 * then supplies the three rows.
 */
using System.Collections.Generic;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessDoorOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessDoorOptimisticConcurrencyView
    {
        #region FIELDS
        /// <summary>
        /// Editors kept for the life of the view; the Fill methods add to or replace their choices,
        /// and InitGridColumns attaches them to columns.
        /// </summary>
        private readonly RepositoryItemImageComboBox _autoRelockRepositoryItem;
        private readonly RepositoryItemImageComboBox _elevatorSideRepositoryItem;
        private readonly RepositoryItemLookUpEdit _doorModeScheduleIdRepositoryItem;
        private readonly RepositoryItemLookUpEdit _defaultDoorModeRepositoryItem;
        #endregion

        #region CONTRUCTORS/DESTRUCTORS
        public AccessDoorOptimisticConcurrencyView()
        {
            InitializeComponent();

            // Created here rather than in InitGridColumns, so the Fill methods can load items at
            // any point after construction.
            _autoRelockRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _elevatorSideRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            // Both lookups are created with the member names "Name" and "ID", matching the Name
            // column added to each drop-down in InitGridColumns.
            _doorModeScheduleIdRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
            _defaultDoorModeRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
        }

        #endregion /CONSTRUCTORS/DESTRUCTORS

        #region METHODS

        protected override void InitGridColumns()
        {
            // A taller header row leaves room for the centered captions below, which wrap onto
            // several lines.
            SetColumnPanelRowHeight(60);

            // Each column is bound by property name, so renaming an AccessDoor property without
            // changing the string here leaves that column empty.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Width(150).Caption(GridColumnNameCaption));
            // Caption values are read now, so changing a caption property after this call does not
            // update the header.
            AddColumnToGrid(GridControlHelper.CreateColumn("AutoRelock").Width(100).Caption(GridColumnDoorAutoRelockCaption).RepositoryItem(_autoRelockRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("DoorPulseTime").Width(100).Caption(GridColumnDoorPulseTimeCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("DoorExtendedPulseTime").Width(100).Caption(GridColumnDoorExtendedPulseTimeCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("DoorUnlockDelayTime").Width(100).Caption(GridColumnDoorUnlockDelayTimeCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("DoorOpenTooLongTime").Width(100).Caption(GridColumnDoorOpenTooLongTimeCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CancelAlarmSignalizationUponDoorClosure").Width(100).Caption(GridColumnCancelAlarmSignalizationUponDoorClosure).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("Floor").Width(100).Caption(GridColumnFloorCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("ElevatorSide").Width(100).Caption(GridColumnElevatorSideCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).RepositoryItem(_elevatorSideRepositoryItem));

            // The null text shows in a cell whose value is null, and the added Name column is what
            // the drop-down list displays, under its own caption.
            _defaultDoorModeRepositoryItem.NullText(GridColumnDefaultDoorModeRepositoryNullText).AddColumn("Name", GridColumnDefaultDoorModeRepositoryCaption);
            AddColumnToGrid(GridControlHelper.CreateColumn("DefaultDoorMode").Width(100).Caption(GridColumnDefaultDoorModeCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).RepositoryItem(_defaultDoorModeRepositoryItem));

            _doorModeScheduleIdRepositoryItem.NullText(GridColumnDoorModeScheduleIdRepositoryNullText).AddColumn("Name", GridColumnDoorModeScheduleIdRepositoryCaption);
            AddColumnToGrid(GridControlHelper.CreateColumn("DoorModeScheduleId").Width(100).Caption(GridColumnDoorModeScheduleCaption).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).RepositoryItem(_doorModeScheduleIdRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Width(200).Caption(GridColumnDescriptionCaption));
        }

        /// <summary>
        /// Requests for the command with code 1 are ignored here; any other command code passes to
        /// the base implementation.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }
        #endregion /METHODS

        #region VIEW INTERFACE

        #region PROPERTIES

        /// <summary>
        /// Hides the base property with the door-specific event interface; the getter casts, so it
        /// throws InvalidCastException if the base property was given a handler of another type.
        /// </summary>
        public new IAccessDoorOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IAccessDoorOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion /VIEW INTERFACE/PROPERTIES

        #region METHODS

        /// <summary>
        /// Each argument is dereferenced, so a null version throws NullReferenceException before
        /// DataSource is replaced.
        /// </summary>
        public void FillControls(AccessDoor orginal, AccessDoor current, AccessDoor stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            // Row order is fixed, with original first, current second and stored third; the casts
            // turn the base-typed properties back into AccessDoor for the typed list.
            DataSource = new List<AccessDoor> { (AccessDoor)Orginal, (AccessDoor)Current, (AccessDoor)Stored };
            // Reached only if every step above succeeds, so a failed fill leaves the flag as it
            // was.
            ControlsAreFiled = true;
        }

        public void FillAutoRelockValues(List<ListItem> autoRelockValues)
        {
            // Items are appended without clearing, so calling this twice lists every value twice;
            // each value string is converted to a byte, which becomes the item value matched
            // against the cell.
            _autoRelockRepositoryItem.Items.AddRange(autoRelockValues.ConvertAll(item => new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Name, item.Value.AsByteValue())));
        }

        public void FillElevatorSideValues(List<ListItem> elevatorSideValues)
        {
            // Same append behaviour as the auto-relock list, so this should be filled once per
            // view.
            _elevatorSideRepositoryItem.Items.AddRange(elevatorSideValues.ConvertAll(item => new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Name, item.Value.AsByteValue())));
        }

        public void FillDoorModeSchedules(IList<Schedule> doorModeSchedule)
        {
            // Assigning DataSource replaces any earlier schedule list rather than adding to it.
            _doorModeScheduleIdRepositoryItem.DataSource = doorModeSchedule;
        }

        public void FillDefaultDoorModes(IList<ScheduleModeValue> defaultDoorMode)
        {
            _defaultDoorModeRepositoryItem.DataSource = defaultDoorMode;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        #endregion /VIEW INTERFACE/METHODS

        #region LOCALIZABLE ELEMENTS

        /// <summary>
        /// Localized header and drop-down texts; each must be set before InitGridColumns runs,
        /// since its value is copied into the column then.
        /// </summary>
        public string GridColumnDoorAutoRelockCaption { get; set; }
        public string GridColumnDoorPulseTimeCaption { get; set; }
        public string GridColumnDoorExtendedPulseTimeCaption { get; set; }
        public string GridColumnDoorUnlockDelayTimeCaption { get; set; }
        public string GridColumnDoorOpenTooLongTimeCaption { get; set; }
        public string GridColumnCancelAlarmSignalizationUponDoorClosure { get; set; }
        public string GridColumnFloorCaption { get; set; }
        public string GridColumnElevatorSideCaption { get; set; }
        public string GridColumnDoorModeScheduleCaption { get; set; }
        public string GridColumnDoorModeScheduleIdRepositoryNullText { get; set; }
        public string GridColumnDoorModeScheduleIdRepositoryCaption { get; set; }
        public string GridColumnDefaultDoorModeCaption { get; set; }
        public string GridColumnDefaultDoorModeRepositoryCaption { get; set; }
        public string GridColumnDefaultDoorModeRepositoryNullText { get; set; }

        #endregion /LOCALIZABLE ELEMENTS

        #endregion /VIEW INTERFACE

        #region Components

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, while the base class receives
            // the call in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessDoorOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // AccessDoorOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessDoorOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion /Components       
    }
}

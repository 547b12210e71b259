/*
 * Windows Forms grid view for resolving an optimistic concurrency conflict on a port virtual
 * terminal. FillControls tags the original, current and stored copies with their ConcurrencyState
 * and binds them as three rows. InitGridColumns lays out the columns compared across those rows.
 * FillDeviceObjects gives the lookup editor built in the constructor a list of device objects.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents the ctrol to show all local and db instances (current and stored objects) of port virtual terminals
    /// of to resolve concurrency conflicts.
    /// </summary>
    public class PortVirtualTerminalOptimisticConcurrencyView
        : Dratara.Presentation.WindowsForms.StandardView.Core.OptimisticConcurrencyView,
            IPortVirtualTerminalOptimisticConcurrencyView
    {
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _deviceObjectRepositoryItem;
        private System.ComponentModel.IContainer components;

        public PortVirtualTerminalOptimisticConcurrencyView()
        {
            InitializeComponent();
            // The lookup item is created after InitializeComponent and kept for the lifetime of
            // the view; FillDeviceObjects only swaps its DataSource.
            _deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
        }

        protected override void InitGridColumns()
        {
            // Unlike the others, the ID column sets no caption. Widths total 950 pixels (50 + 200
            // + 200 + 200 + 300) inside the 1100-pixel view.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ID", 1)
                .Width(50));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Name", 2)
                .Caption(GridColumnNameCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("DeviceName", 3)
                .Caption(GridColumnDeviceNameCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("PortTerminalID", 4)
                .Caption(GridColumnPortTerminalCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Description", 5)
                .Caption(GridColumnDescriptionCaption)
                .Width(300));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands whose CommandCode is 1 are skipped, so the base never changes their state
            // here.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        #region IPortVirtualTerminalOptimisticConcurrencyView Members

        public IPortVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler
        {
            get => (IPortVirtualTerminalOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
        public void FillControls(PortVirtualTerminal orginal, PortVirtualTerminal current, PortVirtualTerminal stored)
        {
            // Casting to IConcurrencyAffectedObject throws InvalidCastException for an object that
            // lacks the interface. A null argument fails with NullReferenceException when its
            // state is set.
            Orginal = (IConcurrencyAffectedObject)orginal;
            Current = (IConcurrencyAffectedObject)current;
            Stored = (IConcurrencyAffectedObject)stored;
            Orginal.ConcurrencyState = ConcurrencyState.Original;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // Rows are always original, current, stored in that order. The flag below is raised
            // only after the data source is in place.
            DataSource = new List<PortVirtualTerminal> {(PortVirtualTerminal)Orginal, (PortVirtualTerminal)Current, (PortVirtualTerminal)Stored};
            ControlsAreFiled = true;
        }

        public void FillDeviceObjects(IList<Dratara.Domain.Common.Entities.DeviceObject> deviceObjects)
        {
            // Each call replaces the whole list; passing null leaves the lookup with a null
            // DataSource.
            _deviceObjectRepositoryItem.DataSource = deviceObjects;
        }
        public void OnTestCommand()
        {
            // The null-conditional call does nothing while no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnVirtualControllerCaption { get; set; }
        public string GridColumnDeviceNameCaption { get; set; }
        public string GridColumnPortTerminalCaption { get; set; }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call and when it is not null;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortVirtualTerminalOptimisticConcurrencyView));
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
            // PortVirtualTerminalOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "PortVirtualTerminalOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

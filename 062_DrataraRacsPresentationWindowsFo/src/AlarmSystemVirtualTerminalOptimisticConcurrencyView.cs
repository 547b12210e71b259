/*
 * Shows an alarm-system virtual terminal in a three-row grid when an optimistic concurrency
 * conflict is found: the copy as first loaded, the copy being edited, and the copy now stored.
 * FillControls tags each copy with its ConcurrencyState and binds all three as the grid's data
 * source. InitGridColumns builds the columns from the caption properties, and command states pass
 * to the base view except for one filtered code.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AlarmSystemVirtualTerminalOptimisticConcurrencyView : OptimisticConcurrencyView, IAlarmSystemVirtualTerminalOptimisticConcurrencyView
    {
        #region Fields

        /// <summary>
        /// Container for components added to this view; Dispose releases it only when called with
        /// disposing true.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region Constructors

        public AlarmSystemVirtualTerminalOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides

        protected override void InitGridColumns()
        {
            // Each caption is read once, when the column is built, so assigning a caption property
            // afterwards does not change an existing column.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceName").Caption(GridColumnDeviceNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Address").Caption(GridColumnAddressCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Port").Caption(GridColumnPortCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(300));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with code 1 are ignored here and keep their current state; every other
            // command goes to the base view.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region IAlarmSystemVirtualTerminalOptimisticConcurrencyView members

        public IAlarmSystemVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler
        {
            // The base handler is cast on each read, so a handler that does not implement this
            // interface throws InvalidCastException here.
            get => (IAlarmSystemVirtualTerminalOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(AlarmSystemVirtualTerminal orginal, AlarmSystemVirtualTerminal current, AlarmSystemVirtualTerminal stored)
        {
            // The three copies are stored first so each can be tagged before binding, and the rows
            // then appear in the order first loaded, current, stored.
            Orginal = orginal;
            Current = current;
            Stored = stored;
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            DataSource = new List<IntegraVirtualTerminal> { (IntegraVirtualTerminal)Orginal, (IntegraVirtualTerminal)Current, (IntegraVirtualTerminal)Stored };
            // Set last, after the data source is assigned.
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // With no handler attached the command does nothing.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnVirtualControllerCaption { get; set; }
        public string GridColumnDeviceNameCaption { get; set; }
        /// <summary>
        /// The getters for this caption and the next are private, so callers can only write them
        /// and InitGridColumns reads them.
        /// </summary>
        public string GridColumnAddressCaption { private get; set; }
        public string GridColumnPortCaption { private get; set; }
        public string GridColumnIsOnlineCaption { get; set; }
        public string ButtonConfigureZonesText { get; set; }
        public string ButtonInitializeVirtualTerminalText { get; set; }
        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AlarmSystemVirtualTerminalOptimisticConcurrencyView));
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Size = new Size(1096, 20);
            // 
            // AlarmSystemVirtualTerminalOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "IntegraVirtualTerminalOptimisticConcurrencyView";
            this.Size = new Size(1100, 338);
            ((ISupportInitialize)(this.popupMenu)).EndInit();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

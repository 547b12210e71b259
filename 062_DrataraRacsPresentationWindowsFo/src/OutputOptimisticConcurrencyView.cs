using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents a view used for resolving concurrent changes of an output.
    /// </summary>
    public class OutputOptimisticConcurrencyView : OptimisticConcurrencyView, IOutputOptimisticConcurrencyView
    {
        /// <summary>
        /// Item list is filled by FillPolarityTypes; each item's value is converted to a byte.
        /// </summary>
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _polorityTypeRepositoryItem;

        /// <summary>
        /// Defines the repository item for the DeviceObjectID column of the grid.
        /// </summary>
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _deviceObjectRepositoryItem;

        private IContainer components;

        #region Construction

        /// <summary>
        /// Creates output optimistic concurrency view instance.
        /// </summary>
        public OutputOptimisticConcurrencyView()
        {
            InitializeComponent();

            // Lookup for the DeviceObjectID column; its rows come later from FillDeviceObjects.
            _deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
            _polorityTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
        }

        /// <summary>
        /// Field names must match Output property names exactly, because the grid binds columns by
        /// these strings.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(150));
            // The lookup's popup columns and null text are set before the DeviceObjectID column is
            // attached to it. Null text shows when a cell's value matches no supplied device
            // object.
            _deviceObjectRepositoryItem.NullText(GridColumnDeviceObjectIdentifierRepositoryNullText).AddColumn("ID", "ID", 20).AddColumn("DisplayName", GridColumnDeviceObjectIdentifierRepositoryColumnNameCaption, 80);
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceObjectID").Caption(GridColumnDeviceObjectIdentifierCaption).RepositoryItem(_deviceObjectRepositoryItem).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("ActivityScheduleName").Caption(GridColumnActivityScheduleCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ResetScheduleName").Caption(GridColumnResetScheduleCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("IsMultifunction").Caption(GridColumnIsMultifunctionCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionLimit").Caption(GridColumnFunctionLimitCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Width(500));
        }

        /// <summary>
        /// Ignores the command with code 1.
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandState"></param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is swallowed, so the base view never changes its state here; all
            // other codes go to the base.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region IOutputOptimisticConcurrencyView implementation

        /// <summary>
        /// The IOutputOptimisticConcurrencyViewEvents gate of view.
        /// </summary>
        public new IOutputOptimisticConcurrencyViewEvents EventsHandler
        {
            // Throws InvalidCastException if the handler set through the base type does not
            // implement IOutputOptimisticConcurrencyViewEvents.
            get { return (IOutputOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        /// <summary>
        /// Fills the given control in accordance with the entity state information.
        /// </summary>
        public void FillControls(Output orginal, Output current, Output stored)
        {
            // All three arguments must be non-null; a null one throws at the ConcurrencyState
            // assignments, after the properties have already been replaced.
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // Each copy is tagged with its own state so the three grid rows can be told apart.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The grid always holds exactly three rows in this order: original, current, stored.
            DataSource = new List<Output> { (Output)Orginal, (Output)Current, (Output)Stored };

            //fill grid
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Fills the given designated device objects.
        /// </summary>
        /// <param name="deviceObjects"></param>
        public void FillDeviceObjects(IList<DeviceObject> deviceObjects)
        {
            // Replaces the whole list; an ID missing from it shows the null text.
            _deviceObjectRepositoryItem.DataSource = deviceObjects;
        }

        /// <summary>
        /// Fills the given output polarity types.
        /// </summary>
        /// <param name="polarityTypes"></param>
        public void FillPolarityTypes(List<ListItem> polarityTypes)
        {
            // AddRange appends without clearing, so a second call lists every polarity twice.
            // Image index -1 gives items no image.
            _polorityTypeRepositoryItem.Items.AddRange(polarityTypes.ConvertAll(item => new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Name, ConversionHelper.AsByteValue(item.Value), -1)));
        }

        public void OnTestCommand()
        {
            // Does nothing while no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the polatity type column caption.
        /// </summary>
        public String GridColumnPolarityTypeCaption { get; set; }

        /// <summary>
        /// Gets or sets the device object column caption.
        /// </summary>
        public String GridColumnDeviceObjectIdentifierCaption { get; set; }

        /// <summary>
        /// Gets or sets the activity schedule column caption.
        /// </summary>
        public String GridColumnActivityScheduleCaption { get; set; }

        /// <summary>
        /// Gets or sets the reset schedule column caption.
        /// </summary>
        public String GridColumnResetScheduleCaption { get; set; }

        /// <summary>
        /// Gets or sets the multifunction column caption.
        /// </summary>
        public String GridColumnIsMultifunctionCaption { get; set; }

        /// <summary>
        /// Gets or sets the function limit column caption.
        /// </summary>
        public String GridColumnFunctionLimitCaption { get; set; }

        /// <summary>
        /// Gets or sets the null text of the device object identifier column repository.
        /// </summary>
        public string GridColumnDeviceObjectIdentifierRepositoryNullText { get; set; }

        /// <summary>
        /// Gets or sets the caption of the name column of the device object identifier column repository.
        /// </summary>
        public string GridColumnDeviceObjectIdentifierRepositoryColumnNameCaption { get; set; }

        #endregion

        #region Protected

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so it stays null and only the
            // base dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputOptimisticConcurrencyView));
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
            // OutputOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "OutputOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

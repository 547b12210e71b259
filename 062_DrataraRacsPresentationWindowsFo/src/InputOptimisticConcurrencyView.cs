/*
 * Shows three versions of one Input record side by side in a grid so a user can compare them when
 * an optimistic concurrency conflict occurs. The presenter first calls FillControls with the
 * original, current and stored copies; each is tagged with its ConcurrencyState and the three
 * become the grid's data source in that order. FillDeviceObjects and FillInputTypes load choice
 * lists into two repository editors created in the constructor. Commands and events go through the
 * OptimisticConcurrencyView base, except the Test command, which this view handles itself.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class InputOptimisticConcurrencyView : OptimisticConcurrencyView, IInputOptimisticConcurrencyView
    {
        /// <summary>
        /// Both editors are built once in the constructor, so their item lists persist for the life
        /// of the view and are only filled through FillInputTypes and FillDeviceObjects.
        /// </summary>
        private readonly RepositoryItemImageComboBox _inputTypeRepositoryItem;
        private readonly RepositoryItemLookUpEdit _deviceObjectRepositoryItem;

        public InputOptimisticConcurrencyView()
        {
            InitializeComponent();
            _inputTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            // The lookup shows a device object's Name and stores its ID as the edit value.
            _deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceObjectName", 3).Caption(GridColumnDeviceObjectCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ActivityScheduleName", 4).Caption(GridColumnActivityScheduleCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("BelongsToName", 5).Caption(GridColumnBelongsToCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("IsMultifunction", 6).Caption(GridColumnIsMultifunctionCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionLimit", 7).Caption(GridColumnFunctionLimitCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 8).Caption(GridColumnDescriptionCaption).Width(600));
        }
       

        /// <summary>
        /// The Test command has no control here, so its state change is dropped instead of being
        /// passed to the base handler.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case ViewCommands.Test:
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Hides the base property so callers get the Input-specific event interface; the getter
        /// casts the base handler and throws InvalidCastException if a handler of another type was
        /// set.
        /// </summary>
        public new IInputOptimisticConcurrencyViewEvents EventsHandler
        {
            set => base.EventsHandler = value;
            get => (IInputOptimisticConcurrencyViewEvents)base.EventsHandler;
        }

        /// <summary>
        /// The three arguments are stored in the base properties before being stamped, so each must
        /// be non-null or the ConcurrencyState assignment throws.
        /// </summary>
        public void FillControls(Input orginal, Input current, Input stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;
            
            // The list order fixes the grid rows: row 0 is the original, row 1 the current edit,
            // row 2 the stored copy.
            DataSource = new List<Input> { (Input)Orginal, (Input)Current, (Input)Stored };
            ControlsAreFiled = true;
        }

        public void FillDeviceObjects(IList<DeviceObject> deviceObjects)
        {
            _deviceObjectRepositoryItem.DataSource = deviceObjects;
        }

        /// <summary>
        /// Each item's text is its Name and its value is Value converted to a short, so the combo
        /// matches a short-typed cell value. Items are appended to any already present, so a second
        /// call adds them again.
        /// </summary>
        public void FillInputTypes(List<ListItem> intputTypes)
        {
            _inputTypeRepositoryItem.Items.AddRange(intputTypes.ConvertAll(item => new ImageComboBoxItem(item.Name, ConversionHelper.AsShortValue(item.Value))));
        }

        /// <summary>
        /// Passes the Test command to the presenter, if one is attached.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        

        public string GridColumnTypeCaption { get; set; }
        public string GridColumnDeviceObjectIdentifierCaption { get; set; }
        public string GridColumnDeviceObjectIdentifierRepositoryNullText { get; set; }
        public string GridColumnDeviceObjectIdentifierRepositoryColumnNameCaption { get; set; }
        public string GridColumnDeviceObjectCaption { get; set; }
        public string GridColumnActivityScheduleCaption { get; set; }
        public string GridColumnBelongsToCaption { get; set; }
        public string GridColumnIsMultifunctionCaption { get; set; }
        public string GridColumnFunctionLimitCaption { get; set; }
        private IContainer components;

        /// <summary>
        /// The component container is disposed only on an explicit dispose; the base class then
        /// releases its own resources in both cases.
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
        /// Layout and the two base-class components are suspended and initialized together, so
        /// property changes are applied as one batch when EndInit and ResumeLayout run.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(InputOptimisticConcurrencyView));
            ((ISupportInitialize)(popupMenu)).BeginInit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.Image = ((Image)(resources.GetObject("InputOptimisticConcurrencyView.lblError.Appearance.com"
                            + "monImage")));
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Size = new Size(1096, 20);
            // 
            // controlIdExtender
            // 
            this.controlIdExtender.SetControlId(this, null);
            // 
            // InputOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "InputOptimisticConcurrencyView";
            this.Size = new Size(1100, 338);
            ((ISupportInitialize)(popupMenu)).EndInit();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

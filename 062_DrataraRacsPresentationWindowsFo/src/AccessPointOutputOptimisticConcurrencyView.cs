/*
 * Shows the three versions of one access point output passed to FillControls as original, current
 * and stored, as rows of a grid for an optimistic concurrency conflict. The constructor builds two
 * lookup editors and four image combo boxes. InitGridColumns binds nine columns to the entity's
 * properties and attaches those editors to the output, function, triggering mode, time unit,
 * signal type and switching frequency columns. The Fill methods give each editor its list or
 * items, and FillControls tags each version with its ConcurrencyState and makes the three of them
 * the grid's rows. Commands with code 1 are kept from changing state, and the test command is
 * forwarded to the typed events handler.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// View for <see cref="AccessPointOutputOptimisticConcurrencyView"/>.
    /// </summary>
    public class AccessPointOutputOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessPointOutputOptimisticConcurrencyView
    {
        #region  Data members  

        /// <summary>
        /// Lookup editor for the OutputID column; only FillOutputs gives it a list to turn IDs into
        /// names.
        /// </summary>
        private RepositoryItemLookUpEdit _outputRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        /// <summary>
        /// Combo box for TriggeringMode; it starts with no items and gets them from
        /// FillTriggeringModes.
        /// </summary>
        private RepositoryItemImageComboBox _triggeringModeRepository;
        /// <summary>
        /// Combo box for OutputTimerTimeUnit, filled by FillTimeUnits.
        /// </summary>
        private RepositoryItemImageComboBox _timeUnitRepository;
        /// <summary>
        /// Combo box for SwitchingFrequency, filled by FillSwitchingFrequencies.
        /// </summary>
        private RepositoryItemImageComboBox _switchingFrequencyRepository;
        /// <summary>
        /// Combo box for SignalType, filled by FillSignalTypes.
        /// </summary>
        private RepositoryItemImageComboBox _signalTypesRepository;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Contructors  
        public AccessPointOutputOptimisticConcurrencyView() : base()
        {
            InitializeComponent();
            // The caption for the Name column is read from
            // GridColumnOutputRepositoryItemNameCaption during construction, so a value assigned
            // to the property afterwards does not reach this call.
            _outputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0).AddColumn("ID", "ID", 20).AddColumn("Name", GridColumnOutputRepositoryItemNameCaption, 80);
            // Shows one CodeAndName column with its header hidden, and is keyed on "Code" to pair
            // with the FunctionCode grid column.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0).AddColumn("CodeAndName", "", 0).ShowHeader(false);
            // Each combo box is created empty here and gets its items only through its Fill
            // method.
            _triggeringModeRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _timeUnitRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _switchingFrequencyRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
            _signalTypesRepository = RepositoryItemHelper.CreateItemImageComboBox(null);
        }

        #endregion

        #region AccessPointOutputOptimisticConcurrencyView implementations  

        /// <summary>
        /// Inicializes grid column.
        /// </summary>
        protected override void InitGridColumns()
        {
            // Each field name below must match a property of AccessPointOutput for the grid to
            // bind its cells. Six of the nine columns get an editor, so they display list text
            // rather than stored keys or codes; Priority, OutputTimer and Pattern show their raw
            // values. Captions are read when each column is built, so later caption changes do not
            // reach the columns.
            SetColumnPanelRowHeight(60);

            //Output
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputID", 1, false, 0, "", -1).Caption(GridColumnOutputCaption).Width(200).RepositoryItem(_outputRepositoryItem));

            //Function
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2, false, 0, "", -1).Caption(GridColumnFunctionCaption).Width(400).RepositoryItem(_functionRepositoryItem));

            //Priority
            AddColumnToGrid(GridControlHelper.CreateColumn("Priority", 3, false, 0, "", -1).Caption(GridColumnPriorityCaption).Width(100));

            // Triggering mode
            AddColumnToGrid(GridControlHelper.CreateColumn("TriggeringMode", 4, false, 0, "", -1).Caption(GridColumnTriggeringModeCaption).Width(100).RepositoryItem(_triggeringModeRepository));

            // Output timer 
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimer", 5, false, 0, "", -1).Caption(GridColumnOutputTimerCaption).Width(100));

            // Output timer time unit
            AddColumnToGrid(GridControlHelper.CreateColumn("OutputTimerTimeUnit", 6, false, 0, "", -1).Caption(GridColumnOutputTimerTimeUnitCaption).Width(100).RepositoryItem(_timeUnitRepository));

            // Signal type
            AddColumnToGrid (GridControlHelper.CreateColumn ("SignalType", 7, false, 0, "", -1).Caption (GridColumnSignalTypeCaption).Width (100).RepositoryItem (_signalTypesRepository));

            // Switching frequency
            AddColumnToGrid(GridControlHelper.CreateColumn("SwitchingFrequency", 8, false, 0, "", -1).Caption(GridColumnSwitchingFrequencyCaption).Width(100).RepositoryItem(_switchingFrequencyRepository));

            // Pattern
            AddColumnToGrid(GridControlHelper.CreateColumn("Pattern", 9, false, 0, "", -1).Caption(GridColumnPatternCaption).Width(100));
        }

        /// <summary>
        /// Calls for the command whose CommandCode is 1 stop here and never change its state
        /// through this method; every other command goes to the base implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        #endregion

        #region IAccessPointOutputOptimisticConcurrencyViewLocalizableElements Members  

        /// <summary>
        /// Caption texts for the grid columns and the lookup editor; only the ones read in the
        /// constructor or InitGridColumns show up in this view.
        /// </summary>
        public string GridColumnOutputCaption { get; set; }

        public string GridColumnOutputRepositoryItemNameCaption { get; set; }

        public string GridColumnFunctionCaption { get; set; }

        public string GridColumnFunctionRepositoryItemNameCaption { get; set; }

        public string GridColumnFunctionRepositoryItemNameCode { get; set; }

        public string GridColumnPriorityCaption { get; set; }

        public string GridColumnTriggeringModeCaption { get; set; }

        public string GridColumnOutputTimerCaption { get; set; }

        public string GridColumnOutputTimerTimeUnitCaption { get; set; }

        public string GridColumnSwitchingFrequencyCaption { get; set; }

        public string GridColumnPatternCaption { get; set; }

        public string GridColumnNumberOfCyclesCaption { get; set; }

        public string GridColumnParameterTypeCaption { get; set; }

        public string GridColumnParameterValueCaption { get; set; }

        public string GridColumnSignalTypeCaption { get; set; }
        #endregion

        #region IAccessPointOutputOptimisticConcurrencyViewEvents Members

        /// <summary>
        /// Hides the base EventsHandler behind the typed interface. A handler of another type makes
        /// the getter throw InvalidCastException; null passes through as null.
        /// </summary>
        public new IAccessPointOutputOptimisticConcurrencyViewEvents EventsHandler
        {
            get => (IAccessPointOutputOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
        #endregion

        #region IAccessPointOutputOptimisticConcurrencyView implemntations  

        /// <summary>
        /// Stores the three versions in the base properties, stamps each with its matching
        /// ConcurrencyState, and sets the grid's DataSource to a new list in the fixed order
        /// original, current, stored, so row 0 is the original and row 2 the stored version.
        /// ControlsAreFiled is set only after the data source is in place.
        /// </summary>
        public void FillControls(AccessPointOutput orginal, AccessPointOutput current, AccessPointOutput stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // The casts turn the base properties back into AccessPointOutput for the typed list.
            DataSource = new List<AccessPointOutput>() { (AccessPointOutput)Orginal, (AccessPointOutput)Current, (AccessPointOutput)Stored };
            ControlsAreFiled = true;
        }

        public void FillOutputs(IList<Output> outputs)
        {
            // Replaces the lookup's list; an OutputID with no matching entry cannot be shown as a
            // name.
            _outputRepositoryItem.DataSource = (object)outputs;
        }

        public void FillFunctions(IList<Function> functions)
        {
            // Replaces the function lookup's list used by the FunctionCode column.
            _functionRepositoryItem.DataSource = (object)functions;
        }

        public void FillTriggeringModes(IList<ListItem> triggeringModes)
        {
            // Builds the combo items with byte values. An image combo box matches a cell to an
            // item by value, so this type has to match the TriggeringMode property's type for the
            // text to appear.
            _triggeringModeRepository.AddItemsFromListItems(triggeringModes, typeof(byte));
        }

        public void FillTimeUnits(IList<ListItem> timeUnits)
        {
            // Time unit items also carry byte values, to match OutputTimerTimeUnit.
            _timeUnitRepository.AddItemsFromListItems(timeUnits, typeof(byte));
        }

        public void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies)
        {
            // Switching frequencies use int values, unlike the byte lists above; the type must
            // match the SwitchingFrequency property for cells to find their item.
            _switchingFrequencyRepository.AddItemsFromListItems(switchingFrequencies, typeof(int));
        }

        public void FillSignalTypes(IList<ListItem> signalTypes)
        {
            // Signal type items carry int values, to match the SignalType column.
            _signalTypesRepository.AddItemsFromListItems(signalTypes, typeof(int));
        }
        #endregion

        #region IAccessPointOutputOptimisticConcurrencyViewEvents implemntations  

        public void OnTestCommand()
        {
            // Forwards to the typed events handler; with no handler set the call does nothing.
            this.EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called with disposing true, then always
            // lets the base release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the inherited popupMenu and errorProvider are held between BeginInit
        /// and EndInit and layout is suspended while the error label, scaling and size are set;
        /// ResumeLayout(false) resumes without an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessPointOutputOptimisticConcurrencyView));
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
            // AccessPointOutputOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessPointOutputOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

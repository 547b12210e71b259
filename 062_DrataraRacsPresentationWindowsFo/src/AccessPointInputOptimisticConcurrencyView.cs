/*
 * Shows the three versions of one access point input passed to FillControls as original, current
 * and stored, side by side as rows of a grid for an optimistic concurrency conflict. The
 * constructor builds two lookup editors. InitGridColumns binds eight columns to the entity's
 * properties and attaches those editors to the input and function columns. FillInputs and
 * FillFunctions give the editors the lists they translate keys against, while FillControls tags
 * each version with its ConcurrencyState and makes the three of them the grid's rows. Commands
 * with code 1 are kept from changing state, and the test command is forwarded to the typed events
 * handler.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// View for <see cref="AccessPointInputOptimisticConcurrencyView"/>.
    /// </summary>
    public class AccessPointInputOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessPointInputOptimisticConcurrencyView
    {
        #region  Data members  

        /// <summary>
        /// Lookup editor for the InputID column; its list comes only from FillInputs, so until that
        /// call the column has no entries to turn an ID into a name.
        /// </summary>
        private RepositoryItemLookUpEdit _inputRepositoryItem;
        /// <summary>
        /// Lookup editor for the FunctionCode column, with its list supplied by FillFunctions.
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Contructors  
        public AccessPointInputOptimisticConcurrencyView() : base()
        {
            InitializeComponent();
            // The caption for the Name column is read from
            // GridColumnInputRepositoryItemNameCaption here, during construction, so the string
            // passed is whatever that property holds at this moment; assigning the property later
            // does not reach this call.
            _inputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0).AddColumn("ID", "ID", 20).AddColumn("Name", GridColumnInputRepositoryItemNameCaption, 80);
            // Shows a single CodeAndName column with its header hidden, and is keyed on "Code" to
            // pair with the FunctionCode grid column.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0).AddColumn("CodeAndName", "", 0).ShowHeader(false);
        }

        #endregion

        #region IAccessPointInputOptimisticConcurrencyView implementations  

        /// <summary>
        /// Inicializes grid column.
        /// </summary>
        protected override void InitGridColumns()
        {
            // Each field name below must match a property of AccessPointInput for the grid to bind
            // its cells. InputID and FunctionCode get the lookup editors so they show names rather
            // than raw keys. AuthenticationRequired and the three authorization columns wrap and
            // center their headers within a width of 100, which this taller header panel leaves
            // room for. Captions are read when each column is built, so a caption set after this
            // method has run does not reach the columns.
            SetColumnPanelRowHeight(60);

            //Input
            AddColumnToGrid(GridControlHelper.CreateColumn("InputID", 1, false, 0, "", -1).Caption(GridColumnInputCaption).Width(200).RepositoryItem(_inputRepositoryItem));

            //Function
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2, false, 0, "", -1).Caption(GridColumnFunctionCaption).Width(400).RepositoryItem(_functionRepositoryItem));

            //Authentication required
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 3, false, 0, "", -1).Caption(GridColumnAuthenticationRequiredCaption).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).Width(100));

            // Check authorization for Access Point
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4, false, 0, "", -1).Caption(GridColumnCheckAuthorizationForAccessPointCaption).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).Width(100));

            // Check authorization for device
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 5, false, 0, "", -1).Caption(GridColumnCheckAuthorizationForObjectCaption).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).Width(100));

            // Check authorization for function parameter
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 6, false, 0, "", -1).Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).Width(100));

            // Parameter type
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTypeDisplayText", 7, false, 0, "", -1).Caption(GridColumnParameterTypeCaption).Width(200));

            // Parameter value
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterValueDisplayText", 8, false, 0, "", -1).Caption(GridColumnParameterValueCaption).Width(200));
        }

        /// <summary>
        /// Calls for the command whose CommandCode is 1 stop here, so that command's state in this
        /// view is never changed through this method; every other command goes on to the base
        /// implementation.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        #endregion

        #region IAccessPointInputOptimisticConcurrencyViewLocalizableElements Members  

        /// <summary>
        /// Caption texts for the grid columns and the lookup editor; only the ones read in the
        /// constructor or InitGridColumns show up in this view.
        /// </summary>
        public string GridColumnInputCaption { get; set; }

        public string GridColumnInputRepositoryItemNameCaption { get; set; }

        public string GridColumnFunctionCaption { get; set; }

        public string GridColumnFunctionRepositoryItemNameCaption { get; set; }

        public string GridColumnFunctionRepositoryItemNameCode { get; set; }

        public string GridColumnRaiseEventsCaption { get; set; }

        public string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }

        public string GridColumnAuthenticationRequiredCaption { get; set; }

        public string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }

        public string GridColumnCheckAuthorizationForObjectCaption { get; set; }

        public string GridColumnParameterTypeCaption { get; set; }

        public string GridColumnParameterValueCaption { get; set; }

        public string GridColumnLogicFunctionCaption { get; set; }
        #endregion

        #region IAccessPointInputOptimisticConcurrencyViewEvents Members

        /// <summary>
        /// Hides the base EventsHandler behind the typed interface. The getter casts whatever the
        /// base holds, so a handler of another type throws InvalidCastException, while null passes
        /// through as null.
        /// </summary>
        public new IAccessPointInputOptimisticConcurrencyViewEvents EventsHandler
        {
            get => (IAccessPointInputOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
        #endregion

        #region IAccessPointInputOptimisticConcurrencyView implemntations  

        /// <summary>
        /// Stores the three versions in the base properties, stamps each with its matching
        /// ConcurrencyState, and replaces the grid's DataSource with a new list in the fixed order
        /// original, current, stored, so row 0 is the original and row 2 the stored version.
        /// ControlsAreFiled is set only after the data source is in place.
        /// </summary>
        public void FillControls(AccessPointInput orginal, AccessPointInput current, AccessPointInput stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // The casts turn the base properties back into AccessPointInput for the typed list.
            DataSource = new List<AccessPointInput>() { (AccessPointInput)Orginal, (AccessPointInput)Current, (AccessPointInput)Stored };
            ControlsAreFiled = true;
        }

        public void FillInputs(IList<Input> inputs)
        {
            // Replaces the lookup's list, so a later call swaps the choices; an InputID with no
            // matching entry cannot be shown as a name.
            _inputRepositoryItem.DataSource = (object)inputs;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = (object)functions;
        }
        #endregion

        #region IAccessPointInputOptimisticConcurrencyViewEvents implemntations  

        /// <summary>
        /// Forwards to the typed events handler; with no handler set the call does nothing.
        /// </summary>
        public void OnTestCommand()
        {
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
        /// Designer layout: popupMenu and errorProvider, inherited from the base, are held between
        /// BeginInit and EndInit and layout is suspended while the error label, scaling and size
        /// are set; ResumeLayout(false) resumes without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessPointInputOptimisticConcurrencyView));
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
            // AccessPointInputOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessPointInputOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

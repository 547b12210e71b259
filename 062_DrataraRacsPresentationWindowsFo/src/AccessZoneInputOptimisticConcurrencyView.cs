/*
 * Shows the original, current and stored versions of one AccessZoneInput record as three tagged
 * rows of a single grid. The constructor prepares two lookup editors, one for inputs and one for
 * functions. InitGridColumns binds these editors to the InputID and FunctionCode columns and adds
 * four flag columns. FillInputs and FillFunctions load the lookup lists, and FillControls tags and
 * binds the three versions. Command state updates go to the base view unless the command code is
 * 1.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessZoneInputOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessZoneInputOptimisticConcurrencyView
    {
      
        /// <summary>
        /// Lookup for the InputID column, with ID and Name dropdown columns at widths 20 and 80;
        /// FillInputs is its only source of items.
        /// </summary>
        RepositoryItemLookUpEdit _InputRepositoryItem;
        /// <summary>
        /// Lookup for the FunctionCode column, showing CodeAndName in a single headerless column;
        /// FillFunctions is its only source of items.
        /// </summary>
        RepositoryItemLookUpEdit _functionRepositoryItem;
        #region Constructors

        public AccessZoneInputOptimisticConcurrencyView()
        {
            InitializeComponent();


            _InputRepositoryItem =
                RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID",20)
                .AddColumn("Name", GridColumnInputRepositoryItemNameCaption, 80);

            _functionRepositoryItem =
                RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "",0)
                .ShowHeader(false);
        }

        #endregion

        #region Init

        protected override void InitGridColumns()
        {
            // The row height of 60 leaves space for the wrapped headers of the narrow flag
            // columns.
            SetColumnPanelRowHeight(60);
            // Each cell stores an InputID, which is shown as a name only when the list from
            // FillInputs contains that ID.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("InputID", 1)
                .Caption(GridColumnInputCaption)
                .Width(200)
                .RepositoryItem(_InputRepositoryItem));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("FunctionCode", 2)
                .Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepositoryItem));

            // Each flag column is 100 wide with a centered, wrapping header.
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 3)
                .Caption(GridColumnAuthenticationRequiredCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4)
                .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 5)
                .Caption(GridColumnCheckAuthorizationForObjectCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 6)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));

        }

        #endregion

        #region IOptimisticConcurrencyView Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is filtered out, so its state is not changed by this view; all other commands
            // reach the base.
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }
        #endregion

        #region IAccessZoneInputOptimisticConcurrencyView Members

        public IAccessZoneInputOptimisticConcurrencyViewEvents EventsHandler
        {
            // The cast fails with InvalidCastException when the base handler has another type;
            // null is returned as null.
            get { return (IAccessZoneInputOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessZoneInput orginal, AccessZoneInput current, AccessZoneInput stored)
        {
            // None of the arguments may be null, because each is dereferenced when its
            // ConcurrencyState is set.
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Rows appear as original, current, stored in that order; the casts give the list its
            // AccessZoneInput element type.
            DataSource = new List<AccessZoneInput>() { (AccessZoneInput)Orginal, (AccessZoneInput)Current, (AccessZoneInput)Stored };
            // This is set only once the grid has its data.
            ControlsAreFiled = true;
        }
        public void FillInputs(IList<Input> inputs)
        {
            // A new list replaces the set of inputs that the InputID column can resolve.
            _InputRepositoryItem.DataSource = inputs;
        }
        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }
        public void OnTestCommand()
        {
            // The null-conditional call skips forwarding when no handler is set.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        /// <summary>
        /// Captions are read when InitGridColumns runs, so values assigned afterwards do not reach
        /// the headers.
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

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            // The container is created in InitializeComponent, so it is disposed here together
            // with the components it holds.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container, then sets the error label's look and the view's size
        /// inside init and layout brackets, so the changes apply together.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)base.errorProvider).BeginInit();
            base.SuspendLayout();
            base.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            base.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            base.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            base.lblError.Appearance.ImageIndex = 0;
            base.lblError.Size = new System.Drawing.Size(1100, 20);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.controlIdExtender.SetControlId(this, null);
            base.Name = "AccessZoneInputOptimisticConcurrencyView";
            base.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)base.errorProvider).EndInit();
            base.ResumeLayout(false);

        }
    }
}

/*
 * Displays three versions of one AccessZoneFunctionKey record, tagged original, current and
 * stored, as the three rows of one grid. The constructor builds two lookup editors: one for
 * function keys, and one that shows functions as a single code-and-name text. InitGridColumns
 * attaches these editors to the FunctionKeyID and FunctionCode columns and adds four flag columns.
 * FillFunctionKeys and FillFunctions supply the lookup lists, and FillControls tags and binds the
 * three versions. Command state changes pass through to the base view except for command code 1.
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

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessZoneFunctionKeyOptimisticConcurrencyView : OptimisticConcurrencyView, 
        IAccessZoneFunctionKeyOptimisticConcurrencyView
    {
        /// <summary>
        /// Editor for the FunctionKeyID column; its dropdown shows ID and Name columns at widths 20
        /// and 80, and its items come only from FillFunctionKeys.
        /// </summary>
        RepositoryItemLookUpEdit _functionKeyRepositoryItem;
        /// <summary>
        /// Editor for the FunctionCode column; its dropdown has one headerless CodeAndName column,
        /// and its items come only from FillFunctions.
        /// </summary>
        RepositoryItemLookUpEdit _functionRepositoryItem;
        #region Constructors

        public AccessZoneFunctionKeyOptimisticConcurrencyView()
        {
            InitializeComponent();

            _functionKeyRepositoryItem =
                 RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                 .AddColumn("ID", "ID", 20)
                 .AddColumn("Name", GridColumnFunctionKeyRepositoryItemNameCaption, 80);

            _functionRepositoryItem =
                RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "", 0)
                .ShowHeader(false);
        }

        #endregion

        #region Init

        protected override void InitGridColumns()
        {
            // A header row of height 60 gives the 100-wide flag columns room for their wrapped
            // captions.
            SetColumnPanelRowHeight(60);
            // Cells hold the raw FunctionKeyID; the lookup editor can only show a matching name
            // after FillFunctionKeys has supplied a list containing that ID.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("FunctionKeyID", 1)
                .Caption(GridColumnFunctionKeyCaption)
                .Width(200)
                .RepositoryItem(_functionKeyRepositoryItem));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("FunctionCode", 2)
                .Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepositoryItem));

            // The four flag columns share the same layout: centered, word-wrapped headers at width
            // 100.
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
            // A command with code 1 is never forwarded, so this call leaves its state as it was;
            // every other code goes to the base view.
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }
        #endregion

        #region IAccessZoneFunctionKeyOptimisticConcurrencyView Members

        public IAccessZoneFunctionKeyOptimisticConcurrencyViewEvents EventsHandler
        {
            // The explicit cast throws InvalidCastException if the base holds a handler of another
            // type; a null handler passes through as null.
            get { return (IAccessZoneFunctionKeyOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessZoneFunctionKey orginal, AccessZoneFunctionKey current, AccessZoneFunctionKey stored)
        {
            // All three arguments must be non-null, because the ConcurrencyState assignments below
            // dereference them.
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The list order sets the row order: original, then current, then stored. The casts
            // turn the base-class properties back into AccessZoneFunctionKey for the typed list.
            DataSource = new List<AccessZoneFunctionKey>() { (AccessZoneFunctionKey)Orginal, (AccessZoneFunctionKey)Current, (AccessZoneFunctionKey)Stored };
            // The flag is set only after the data source is bound.
            ControlsAreFiled = true;
        }
        public void FillFunctionKeys(IList<FunctionKey> functionKeys)
        {
            // Replacing the list changes which IDs the FunctionKeyID column can resolve to names.
            _functionKeyRepositoryItem.DataSource = functionKeys;
        }
        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }
        public void OnTestCommand()
        {
            // With no handler attached, the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        /// <summary>
        /// InitGridColumns reads these captions when it runs, so they must be set before then to
        /// appear in the headers.
        /// </summary>
        public string GridColumnFunctionKeyCaption { get; set; }
        public string GridColumnFunctionKeyRepositoryItemNameCaption { get; set; }
        public string GridColumnFunctionKeyNumberCaption { get; set; }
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

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout group the property changes into one
        /// batch, and ResumeLayout(false) skips an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(AccessZoneFunctionKeyOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)base.errorProvider).BeginInit();
            base.SuspendLayout();
            base.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            base.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            base.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            base.lblError.Size = new System.Drawing.Size(1096, 20);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.controlIdExtender.SetControlId(this, null);
            base.Name = "AccessZoneFunctionKeyOptimisticConcurrencyView";
            base.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)base.errorProvider).EndInit();
            base.ResumeLayout(false);
        }
    }
}

/*
 * Shows an original, a current and a stored copy of one main board input record as three rows of a
 * grid, so a conflicting edit can be compared. The constructor builds two lookup editors.
 * InitGridColumns attaches them to the input and function columns, and FillInputs and
 * FillFunctions later give those editors their lists. FillControls tags each copy with its
 * concurrency state and binds the three as the grid's data source. Command state changes and the
 * test command go through the base view and the typed EventsHandler.
 */
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class
        MainBoardInputOptimisticConcurrencyView
        : OptimisticConcurrencyView, IMainBoardInputOptimisticConcurrencyView, IMainBoardInputOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Editor for the InputID column, whose entries come from FillInputs.
        /// </summary>
        private RepositoryItemLookUpEdit _InputRepositoryItem;
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Designer setup runs first, then the lookup editors are built. The Name column caption is
        /// read from its property at this moment as a string value, so a value assigned to
        /// GridColumnInputRepositoryItemNameCaption afterwards never reaches the editor.
        /// </summary>
        public MainBoardInputOptimisticConcurrencyView()
        {
            InitializeComponent();

            _InputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnInputRepositoryItemNameCaption, 80);

            // The function lookup shows one column, CodeAndName, with its header hidden.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "", 0)
                .ShowHeader(false);
        }

        /// <summary>
        /// Each column is bound by field name to the rows set in FillControls and gets its caption
        /// from a localizable property as it stands when this runs. The two lookup columns reuse
        /// the editors built in the constructor.
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("InputID", 1)
                .Caption(GridColumnInputCaption)
                .Width(200)
                .RepositoryItem(_InputRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2)
                .Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepositoryItem));

            // The authentication flag and the three authorization flags share one layout: a
            // centred, non-wrapping header at width 100.
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 3)
                .Caption(GridColumnAuthenticationRequiredCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4)
                .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 5)
                .Caption(GridColumnCheckAuthorizationForObjectCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.NoWrap));

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 6)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.NoWrap));

            // The parameter columns bind to display-text fields and get no editor, so they show
            // the text exactly as each record holds it.
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTypeDisplayText", 7)
                .Caption(GridColumnParameterTypeCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterValueDisplayText", 8)
                .Caption(GridColumnParameterValueCaption)
                .Width(200));
        }

        /// <summary>
        /// State changes for command code 1 are dropped here and never reach the base view. Every
        /// other code is passed on unchanged.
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

        /// <summary>
        /// Hides the base property with a typed one. The getter uses an explicit cast, so it throws
        /// if the base holds a handler of another type, and returns null when none is set.
        /// </summary>
        public new IMainBoardInputOptimisticConcurrencyViewEvents EventsHandler
        {
            get => (IMainBoardInputOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Each argument must be non-null, because its ConcurrencyState is set right after it is
        /// stored. The list order fixes the rows: original first, current second, stored third.
        /// ControlsAreFiled is set only after the data source is in place.
        /// </summary>
        public void FillControls(MainBoardInput orginal, MainBoardInput current, MainBoardInput stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            // Each value read back from the base properties is cast to MainBoardInput to fit the
            // typed list.
            DataSource = new List<MainBoardInput>
            {
                (MainBoardInput)Orginal,
                (MainBoardInput)Current,
                (MainBoardInput)Stored
            };

            ControlsAreFiled = true;
        }

        /// <summary>
        /// Replaces the lookup's data source. InputID cells are resolved against this list from
        /// then on.
        /// </summary>
        public void FillInputs(IList<Input> inputs)
        {
            _InputRepositoryItem.DataSource = inputs;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        /// <summary>
        /// Forwards to the events handler and does nothing when none is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #region Localizable Elements

        /// <summary>
        /// Plain settable captions. The constructor and InitGridColumns copy some of them once, so
        /// later changes do not update editors or headers already built.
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

        #endregion Localizable Elements

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, not from a finalizer.
        /// The base is always allowed to release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lblError, popupMenu, errorProvider and controlIdExtender are inherited from the base
        /// view. BeginInit and EndInit bracket the changes to the two components, and layout stays
        /// suspended until ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainBoardInputOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "MainBoardInputOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

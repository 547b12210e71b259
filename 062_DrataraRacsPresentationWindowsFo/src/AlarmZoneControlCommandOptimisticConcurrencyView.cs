/*
 * Shows one alarm zone control command in a grid as three rows (the original, current and stored
 * copies) so a concurrency conflict can be compared side by side. The caller fills the two lookup
 * editors through FillControlCommands and FillFunctions, and the rows through FillControls.
 * InitGridColumns binds six columns to the entity's fields and attaches those editors to the first
 * two. The Test command is kept out of the base command-state handling, and a test request is
 * passed on to the events handler. Column captions are read from settable string properties at the
 * moment the editors and columns are built.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using AccessPoint = Dratara.Racs.Domain.MainModule.Entities.AccessPoint;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AlarmZoneControlCommandOptimisticConcurrencyView : OptimisticConcurrencyView,
        IAlarmZoneControlCommandOptimisticConcurrencyView
    {
        #region Fields

        /// <summary>
        /// Lookup editor for the ControlCommandID column; FillControlCommands replaces its list.
        /// </summary>
        private RepositoryItemLookUpEdit _ControlCommandRepositoryItem;
        /// <summary>
        /// Lookup editor for the FunctionCode column, showing CodeAndName with no header row;
        /// FillFunctions replaces its list.
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        private IContainer components;

        #endregion

        #region Constructors

        public AlarmZoneControlCommandOptimisticConcurrencyView()
        {
            InitializeComponent();

            // The editors are built after InitializeComponent, and InitGridColumns later attaches
            // these same instances to columns. The Name caption is read here, so a value set on
            // that property afterwards does not reach this editor.
            _ControlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnControlCommandRepositoryItemNameCaption, 80);

            // Keyed by Code, the same field the FunctionCode column holds, with one caption-less
            // column.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn("CodeAndName", "")
                .ShowHeader(false);
        }
        #endregion // Constructors

        #region Public Methods

        protected override void InitGridColumns()
        {
            // The tall header row leaves room for the wrapped captions of the four narrow flag
            // columns.
            SetColumnPanelRowHeight(60);

            // Indexes 1 to 6 fix the column order. The widths add up to 200 + 400 + 4 × 100 = 1000
            // pixels, inside the 1100-pixel control. Each caption is read when this runs, so the
            // caption properties need their text before then.
            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID", 1)
                .Caption(GridColumnControlCommandCaption)
                .Width(200)
                .RepositoryItem(_ControlCommandRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2)
                .Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepositoryItem));

            // The four boolean flag columns share one style: a centered, wrapped header 100 pixels
            // wide.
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

        /// <summary>
        /// Test command requests are dropped here, so this path never hands Test to the base; every
        /// other command passes through unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != CommandCode.Test)
            {
                base.SetCommandState(command, commandState);
            }
        }

        #endregion // Public Methods

        #region IAlarmZoneControlCommandOptimisticConcurrencyView Realize

        /// <summary>
        /// Hides the base property behind the typed events interface. The getter casts, so a null
        /// handler comes back as null and a handler of any other type throws InvalidCastException.
        /// </summary>
        public new IAlarmZoneControlCommandOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (IAlarmZoneControlCommandOptimisticConcurrencyViewEvents) base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }


        /// <summary>
        /// The three entities are stored first and then tagged with their concurrency role, so each
        /// row carries its role before the list is bound. The rows appear in the order Orginal,
        /// Current, Stored. The casts read the stored values back as the entity type the typed list
        /// needs, and ControlsAreFiled is set only once the data source is in place.
        /// </summary>
        public void FillControls(AlarmZoneControlCommand orginal, AlarmZoneControlCommand current, AlarmZoneControlCommand stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            DataSource = new List<AlarmZoneControlCommand> { (AlarmZoneControlCommand) Orginal, (AlarmZoneControlCommand) Current, (AlarmZoneControlCommand) Stored };


            ControlsAreFiled = true;
        }

        /// <summary>
        /// Replaces the list the ControlCommandID editor looks its values up in.
        /// </summary>
        public void FillControlCommands(IList<ControlCommand> controlCommands)
        {
            _ControlCommandRepositoryItem.DataSource = controlCommands;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        /// <summary>
        /// Forwards the Test request to the events handler; with no handler set, the call does
        /// nothing.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        /// <summary>
        /// Caption texts; the constructor and InitGridColumns copy them when they run, so later
        /// changes are not picked up by columns already built.
        /// </summary>
        public string GridColumnControlCommandCaption { get; set; }

        public string GridColumnControlCommandRepositoryItemNameCaption { get; set; }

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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmZoneControlCommandOptimisticConcurrencyView));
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
            // AlarmZoneControlCommandOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AlarmZoneControlCommandOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, and the base then releases
            // its own resources in either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #endregion
    }
}

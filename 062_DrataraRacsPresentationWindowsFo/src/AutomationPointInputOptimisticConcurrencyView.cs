/*
 * Shows one AutomationPointInput as three grid rows, the original, current and stored copies,
 * inside the base optimistic-concurrency view. The constructor builds lookup editors for inputs
 * and functions, and InitGridColumns binds them to the InputID and FunctionCode columns next to
 * four word-wrapped columns. FillInputs and FillFunctions supply the lookup lists. FillControls
 * tags each copy with its ConcurrencyState and binds the three as DataSource. Command code 1 is
 * ignored in SetCommandState, and OnTestCommand is passed on to the events handler.
 */
#region Using Directives

using DevExpress.Utils;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Dratara.Application.Commands;

using Dratara.Application.Views.StandardView.Core;

using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;

using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AutomationPointInputOptimisticConcurrencyView : OptimisticConcurrencyView,
        IAutomationPointInputOptimisticConcurrencyView
    {
        #region Private Fields

        /// <summary>
        /// Lookup editor for the InputID column; FillInputs supplies its list after construction.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _InputRepositoryItem;
        /// <summary>
        /// Lookup editor for the FunctionCode column, filled by FillFunctions.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _functionRepositoryItem;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AutomationPointInputOptimisticConcurrencyView"/> class.
        /// </summary>
        public AutomationPointInputOptimisticConcurrencyView()
        {
            // Designer layout is applied before the lookup editors are created.
            InitializeComponent();

            // GridColumnInputRepositoryItemNameCaption is read at this point in construction, so
            // setting that property afterwards leaves this lookup column's caption unchanged.
            _InputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                                                                    .AddColumn("ID", "ID", 20)
                                                                    .AddColumn("Name", GridColumnInputRepositoryItemNameCaption, width: 80);

            // The member names are strings the compiler does not check, so they must track the
            // property names of the function entity.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                                                              .AddColumn("CodeAndName", "")
                                                              .ShowHeader(false);
        }

        #endregion

        /// <summary>
        /// Column numbers 1 to 6 follow the order of the AddColumnToGrid calls, so a new column in
        /// the middle shifts the numbers after it.
        /// </summary>
        protected override void InitGridColumns()
        {
            // The taller header row leaves room for the wrapped captions of the four 100-wide
            // columns.
            SetColumnPanelRowHeight(60);

            // Input IDs show through _InputRepositoryItem, which has no list to look values up in
            // until FillInputs is called.
            AddColumnToGrid(GridControlHelper.CreateColumn("InputID", 1).Caption(GridColumnInputCaption).Width(200).RepositoryItem(_InputRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2).Caption(GridColumnFunctionCaption).Width(400).RepositoryItem(_functionRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 3).Caption(GridColumnAuthenticationRequiredCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap());

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4).Caption(GridColumnCheckAuthorizationForAccessPointCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap());

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 5).Caption(GridColumnCheckAuthorizationForObjectCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap());

            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 6).Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).HeaderHAlignment(HorzAlignment.Center).Width(100).HeaderWordWrap());
        }

        /// <summary>
        /// The empty case for command code 1 drops that command's state; all other codes go to the
        /// base implementation.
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
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        public new IAutomationPointInputOptimisticConcurrencyViewEvents EventsHandler
        {
            // A handler of the wrong type makes this cast throw InvalidCastException, while null
            // is returned as null.
            get { return (IAutomationPointInputOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="orginal">The original entity.</param>
        /// <param name="current">The current entity.</param>
        /// <param name="stored">The stored entity.</param>
        public void FillControls(AutomationPointInput orginal, AutomationPointInput current, AutomationPointInput stored)
        {
            // A null argument fails with NullReferenceException on the following lines, before
            // DataSource is touched.
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // Each copy is labelled with its ConcurrencyState before binding, so the rows can be
            // told apart once shown.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Row order is fixed as Orginal, Current, Stored, cast back to AutomationPointInput
            // for the typed list.
            DataSource = new List<AutomationPointInput>() { (AutomationPointInput)Orginal, (AutomationPointInput)Current, (AutomationPointInput)Stored };

            // Flag raised only after the grid has its data.
            ControlsAreFiled = true;
        }

        public void FillInputs(IList<Input> inputs)
        {
            _InputRepositoryItem.DataSource = inputs;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is attached.
            EventsHandler?.OnTestCommand();
        }

        #region Localizable properties for grid

        /// <summary>
        /// Captions have no default and are read by InitGridColumns, so they need values before the
        /// columns are built.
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
        public string GridColumnParameter1ValueCaption { get; set; }
        public string GridColumnParameter2ValueCaption { get; set; }

        #endregion

        #region Code from Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit dispose with components present;
            // base.Dispose always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private IContainer components;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomationPointInputOptimisticConcurrencyView));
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
            // AutomationPointInputOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AutomationPointInputOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

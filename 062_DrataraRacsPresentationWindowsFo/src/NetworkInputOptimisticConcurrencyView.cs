/*
 * Lists three versions of one network input, original, current and stored, as the rows of one
 * grid. FillControls tags each entity with its ConcurrencyState and binds the three in that order.
 * InitGridColumns, overriding the base view, lays out six columns; the input and function columns
 * show values through lookup editors whose item lists come from FillInputs and FillFunctions.
 * SetCommandState holds command code 1 back from the base, and OnTestCommand forwards to the typed
 * handler kept in the base. Captions must be set before the code that reads them runs.
 */
using DevExpress.XtraEditors.Repository;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class NetworkInputOptimisticConcurrencyView :
        OptimisticConcurrencyView,
        INetworkInputOptimisticConcurrencyView
    {
        /// <summary>
        /// Lookup editor for the InputID column, created once in the constructor; FillInputs
        /// supplies its items.
        /// </summary>
        RepositoryItemLookUpEdit _InputRepositoryItem;
        /// <summary>
        /// Lookup editor for the FunctionCode column on the CodeAndName and Code members, header
        /// hidden; FillFunctions supplies its items.
        /// </summary>
        RepositoryItemLookUpEdit _functionRepositoryItem;

        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public NetworkInputOptimisticConcurrencyView()
        {
            InitializeComponent();

            // Runs after InitializeComponent. GridColumnInputRepositoryItemNameCaption is read
            // here during construction, so it is still null, and assigning it later leaves this
            // column's caption as it is.
            _InputRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").AddColumn("ID", "ID", 20).AddColumn("Name", GridColumnInputRepositoryItemNameCaption, 80);
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code").AddColumn("CodeAndName", "").ShowHeader(false);
        }

        #endregion

        #region OptimisticConcurrencyView
        /// <summary>
        /// Adds six columns bound by field name and numbered 1 to 6 in the order added; the caption
        /// properties are read when this runs, so they must already hold their text.
        /// </summary>
        protected override void InitGridColumns()
        {
            // Set before the columns are added; four of them wrap their header text.
            base.SetColumnPanelRowHeight(60);

            #region InputID
            // The InputID cell shows its value through the input lookup editor.
            this.AddColumnToGrid(GridControlHelper.CreateColumn("InputID", 1)
                .Caption(GridColumnInputCaption).Width(200)
                .RepositoryItem(_InputRepositoryItem)
                );
            #endregion

            #region FunctionCode
            this.AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2)
                .Caption(GridColumnFunctionCaption).Width(400)
                .RepositoryItem(_functionRepositoryItem)
                );
            #endregion
            
            #region AuthenticationRequired
            // This and the next two columns repeat one pattern: centred, wrapped header and width
            // 100, as does the column after them.
            this.AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 3)
                .Caption(GridColumnAuthenticationRequiredCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Width(100)
                );
            #endregion

            #region CheckAuthorizationForAccessPoint
            this.AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4)
                .Caption(GridColumnCheckAuthorizationForAccessPointCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Width(100)
                );
            #endregion

            #region CheckAuthorizationForObject
            // Here CheckAuthorizationForObject is column 5 and
            // CheckAuthorizationForFunctionParameter is column 6.
            this.AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 5)
                .Caption(GridColumnCheckAuthorizationForObjectCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Width(100)
                );
            #endregion

            #region CheckAuthorizationForFunctionParameter
            this.AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 6)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Width(100)
                );
            #endregion
        }
        #endregion

        #region OptimisticConcurrencyView

        /// <summary>
        /// Code 1 ends at the empty case, so the base never handles that command; all other codes
        /// pass to the base as given.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1: //Test
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }                
        }

       #endregion  

        #region INetworkInputOptimisticConcurrencyView Members

        /// <summary>
        /// Typed view of the one handler kept in the base. Reading casts, throwing
        /// InvalidCastException when the stored handler does not implement the typed interface; a
        /// missing handler reads as null.
        /// </summary>
        public INetworkInputOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (INetworkInputOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Steps run in a fixed order: the base properties are set, each entity is tagged, the list
        /// is bound, and only then is ControlsAreFiled set. A null argument throws at its tag,
        /// after the base properties already changed. One instance passed as both original and
        /// current ends tagged Current, the later assignment.
        /// </summary>
        public void FillControls(NetworkInput orginal, NetworkInput current, NetworkInput stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Rows bind as index 0 original, 1 current, 2 stored.
            DataSource = new List<NetworkInput> { (NetworkInput)Orginal, (NetworkInput)Current, (NetworkInput)Stored };
            
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Swaps the InputID lookup items; each needs the ID and Name members the editor uses.
        /// </summary>
        public void FillInputs(System.Collections.Generic.IList<Dratara.Racs.Domain.MainModule.Entities.Input> inputs)
        {
            _InputRepositoryItem.DataSource = inputs;
        }

        /// <summary>
        /// Swaps the FunctionCode lookup items; each needs Code and CodeAndName.
        /// </summary>
        public void FillFunctions(System.Collections.Generic.IList<Dratara.Racs.Domain.MainModule.Entities.Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        #endregion

        #region INetworkInputOptimisticConcurrencyViewEvents Members

        /// <summary>
        /// Calls the typed handler; throws NullReferenceException if no handler was set.
        /// </summary>
        public void OnTestCommand()
        {
            this.EventsHandler.OnTestCommand();
        }
        #endregion

        #region INetworkInputOptimisticConcurrencyViewLocalizableElements Members

        /// <summary>
        /// Captions set from outside; those this class reads are taken once, by the constructor or
        /// InitGridColumns, so later edits do not reach columns already built.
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

        #endregion

        #region IInputAssignedListViewLocalizableElements Members

        public string GridColumnParameterTypeCaption { get; set; }

        public string GridColumnParameterValueCaption { get; set; }

        public string GridColumnLogicFunctionCaption { get; set; }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container if present, then always runs the base disposal.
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
        /// Designer setup of inherited controls inside BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout, so the settings apply as one batch. lblError gets red text
        /// on the info colour and is 1096 wide, while the view is 1100 by 338 with font scaling.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkInputOptimisticConcurrencyView));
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
            // NetworkInputOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "NetworkInputOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Shows three versions of one access-door control-command record as rows of a grid so a user can
 * settle an optimistic-concurrency conflict: the record as first loaded, the one being edited and
 * the one now stored. The caller fills the two lookup lists with FillControlCommands and
 * FillFunctions, then hands the three records to FillControls, which tags each with its role and
 * binds them. InitGridColumns builds six columns, two of which show their values through the
 * lookups made in the constructor. Test requests go on to the events handler, and commands with
 * code 1 are kept from changing state.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using DevExpress.Utils;

using DevExpress.XtraEditors.Repository;

using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Resources;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessDoorControlCommandOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessDoorControlCommandOptimisticConcurrencyView
    {
        /// <summary>
        /// Lookup for the ControlCommandID column; its rows come from FillControlCommands.
        /// </summary>
        RepositoryItemLookUpEdit _ControlCommandRepositoryItem;
        /// <summary>
        /// Lookup for the FunctionCode column; its rows come from FillFunctions.
        /// </summary>
        RepositoryItemLookUpEdit _functionRepositoryItem;

        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private global::System.ComponentModel.IContainer components;

        public AccessDoorControlCommandOptimisticConcurrencyView()
        {
            // Sets up the inherited controls first; the two lookups are built afterwards and are
            // what InitGridColumns attaches to its columns.
            InitializeComponent();

            // Built over the Name and ID fields; the dropdown shows ID at width 20 and Name at
            // width 80, and the Name header takes whatever the caption property holds when the
            // constructor runs.
            _ControlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                                    .AddColumn("ID", "ID", 20)
                                    .AddColumn("Name", this.GridColumnControlCommandRepositoryItemNameCaption, 80);

            // Built over CodeAndName and Code, with a single CodeAndName column of empty caption
            // and width 0 and the header row hidden.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                                   .AddColumn("CodeAndName", "", 0)
                                   .ShowHeader(false);
        }

        protected override void InitGridColumns()
        {
            // The 60-high header panel gives the wrapped captions of the four 100-wide columns
            // below room for more than one line.
            SetColumnPanelRowHeight(60);

            // Columns are numbered 1 to 6 in the order they are added here; this one and
            // FunctionCode show lookup text through the repository items.
            AddColumnToGrid(GridControlHelper
                            .CreateColumn("ControlCommandID", 1)
                             .Caption(GridColumnControlCommandCaption)
                             .Width(200)
                             .RepositoryItem(_ControlCommandRepositoryItem));

            AddColumnToGrid(GridControlHelper
                            .CreateColumn("FunctionCode", 2)
                             .Caption(GridColumnFunctionCaption)
                             .Width(400)
                             .RepositoryItem(_functionRepositoryItem));


            // This column and the three after it share one layout: centered, wrapped header at
            // width 100, with no lookup.
            AddColumnToGrid(GridControlHelper
                            .CreateColumn("AuthenticationRequired", 3)
                             .Caption(GridColumnAuthenticationRequiredCaption)
                             .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                             .Width(100)
                             .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper
                            .CreateColumn("CheckAuthorizationForAccessPoint", 4)
                             .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                             .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                             .Width(100)
                             .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));

            AddColumnToGrid(GridControlHelper
                            .CreateColumn("CheckAuthorizationForObject", 5)
                             .Caption(GridColumnCheckAuthorizationForObjectCaption)
                             .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                             .Width(100)
                             .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper
                            .CreateColumn("CheckAuthorizationForFunctionParameter", 6)
                             .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                             .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                             .Width(100)
                             .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap));
        }

        /// <summary>
        /// A command whose CommandCode is 1 is dropped here and never reaches the base, so its
        /// state stays as it was; every other command is passed on unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        #region IAccessDoorControlCommandOptimisticConcurrencyView Members

        /// <summary>
        /// Typed face of the base handler; the getter's cast throws InvalidCastException if the
        /// base holds a handler of another type, while null passes through.
        /// </summary>
        public IAccessDoorControlCommandOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (IAccessDoorControlCommandOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Each record is stamped with its matching ConcurrencyState, and the list order fixes the
        /// rows: original first, current second, stored third. ControlsAreFiled is set last, once
        /// the data source is in place.
        /// </summary>
        public void FillControls(AccessDoorControlCommand orginal, AccessDoorControlCommand current, AccessDoorControlCommand stored)
        {
            Orginal = orginal; Current = current; Stored = stored;
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            DataSource = new List<AccessDoorControlCommand> { orginal, current, stored };
            ControlsAreFiled = true;
        }


        /// <summary>
        /// Replaces the control-command lookup rows with the list as given.
        /// </summary>
        public void FillControlCommands(IList<ControlCommand> controlCommands)
        {
            _ControlCommandRepositoryItem.DataSource = controlCommands;
        }


        /// <summary>
        /// Replaces the function lookup rows with the list as given.
        /// </summary>
        public void FillFunctions(IList<Function> functions)
        {

            _functionRepositoryItem.DataSource = functions;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            if (this.EventsHandler != null)
            {
                this.EventsHandler.OnTestCommand();
            }
        }

        #endregion

        #region IAccessDoorControlCommandOptimisticConcurrencyViewLocalizableElements Properties
        /// <summary>
        /// Caption texts; InitGridColumns reads its captions when it runs, so they must be set
        /// before then to appear in the headers.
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

        /// <summary>
        /// Releases the designer container, when present, before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessDoorControlCommandOptimisticConcurrencyView));
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // AccessDoorControlCommandOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessDoorControlCommandOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

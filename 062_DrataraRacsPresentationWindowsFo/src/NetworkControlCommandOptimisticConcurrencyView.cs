/*
 * Shows three versions of one network control command as rows of a DevExpress grid, so that an
 * optimistic concurrency conflict can be compared row by row. FillControls takes the original,
 * current and stored copies, tags each with a ConcurrencyState value and binds them as the grid's
 * data source. The constructor builds two lookup editors, InitGridColumns attaches them to the
 * ControlCommandID and FunctionCode columns, and FillControlCommands and FillFunctions supply
 * their lists. The caption properties are read when InitGridColumns creates the columns, so a
 * caption set after that does not change a header that already exists.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class NetworkControlCommandOptimisticConcurrencyView : OptimisticConcurrencyView, INetworkControlCommandOptimisticConcurrencyView
    {
        /// <summary>
        /// Lookup editor for the ControlCommandID column; its entries come from FillControlCommands
        /// and are shown in two columns, ID and Name.
        /// </summary>
        private RepositoryItemLookUpEdit _controlCommandRepositoryItem;

        /// <summary>
        /// Lookup editor for the FunctionCode column; its entries come from FillFunctions and are
        /// listed as one headerless CodeAndName column.
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepositoryItem;

        private string _gridColumnControlCommandCaption;

        private string _gridColumnControlCommandRepositoryItemNameCaption;

        private string _gridColumnFunctionCaption;

        private string _gridColumnFunctionRepositoryItemNameCaption;

        private string _gridColumnFunctionRepositoryItemNameCode;

        private string _gridColumnRaiseEventsCaption;

        private string _gridColumnCheckAuthorizationForAccessPointCaption;

        private string _gridColumnAuthenticationRequiredCaption;

        private string _gridColumnCheckAuthorizationForFunctionParameterCaption;

        private string _gridColumnCheckAuthorizationForObjectCaption;

        private string _gridColumnParameterTypeCaption;

        private string _gridColumnParameterValueCaption;

        /// <summary>
        /// Disposed in Dispose when it is not null; InitializeComponent never assigns it, so it
        /// stays null here.
        /// </summary>
        private IContainer components = null;

        public NetworkControlCommandOptimisticConcurrencyView()
        {
            InitializeComponent();
            // The dropdown shows ID at width 20 and Name at width 80; the Name caption is read
            // from its property at this moment, during construction.
            _controlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnControlCommandRepositoryItemNameCaption, 80);
            // A single column with an empty caption and a hidden header, so the dropdown shows
            // only the combined code-and-name text.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code").AddColumn("CodeAndName", "").ShowHeader(showHeader: false);
        }

        /// <summary>
        /// Adds six columns with order numbers 1 to 6 and a 60-pixel column panel row height; the
        /// four flag columns share a width of 100, centred headers and no header wrapping.
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);
            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID", 1).Caption(GridColumnControlCommandCaption).Width(200)
                .RepositoryItem(_controlCommandRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2).Caption(GridColumnFunctionCaption).Width(400)
                .RepositoryItem(_functionRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 3).Caption(GridColumnAuthenticationRequiredCaption)
                .HeaderHAlignment(HorzAlignment.Center).Width(100)
                .HeaderWordWrap(WordWrap.NoWrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4).Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                .HeaderHAlignment(HorzAlignment.Center).Width(100)
                .HeaderWordWrap(WordWrap.NoWrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 5).Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                .HeaderHAlignment(HorzAlignment.Center).Width(100)
                .HeaderWordWrap(WordWrap.NoWrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 6).Caption(GridColumnCheckAuthorizationForObjectCaption)
                .HeaderHAlignment(HorzAlignment.Center).Width(100)
                .HeaderWordWrap(WordWrap.NoWrap));
        }

        /// <summary>
        /// Requests for the command whose CommandCode is 1 return early and never reach the base
        /// class, so that command keeps whatever state the base class last gave it.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            short commandCode = command.CommandCode;
            if (commandCode == 1) return;
            base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Hides the base property with the interface type; the getter casts, so a handler set
        /// through the base class that does not implement
        /// INetworkControlCommandOptimisticConcurrencyViewEvents throws InvalidCastException, while
        /// null comes back as null.
        /// </summary>
        public new INetworkControlCommandOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (INetworkControlCommandOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// All three arguments must be non-null, because ConcurrencyState is written on each one.
        /// The grid rows keep the order original, current, stored, and ControlsAreFiled is set only
        /// after the data source is bound.
        /// </summary>
        public void FillControls(NetworkControlCommand orginal, NetworkControlCommand current, NetworkControlCommand stored)
        {
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;
            // ConcurrencyState values 0, 1 and 2 tag the three rows in that order, so each row can
            // be told apart by its state.
            base.Orginal.ConcurrencyState = 0;
            base.Current.ConcurrencyState = (ConcurrencyState)1;
            base.Stored.ConcurrencyState = (ConcurrencyState)2;
            // The base properties are read back and cast to NetworkControlCommand, which works
            // because they were just assigned from NetworkControlCommand arguments.
            base.DataSource = new List<NetworkControlCommand>
			{
				(NetworkControlCommand)base.Orginal,
				(NetworkControlCommand)base.Current,
				(NetworkControlCommand)base.Stored
			};
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Replaces any earlier list; cells in the ControlCommandID column resolve against this
        /// list.
        /// </summary>
        public void FillControlCommands(IList<ControlCommand> ControlCommands)
        {
            _controlCommandRepositoryItem.DataSource = ControlCommands;
        }

        /// <summary>
        /// Replaces any earlier list; cells in the FunctionCode column resolve against this list by
        /// Code.
        /// </summary>
        public void FillFunctions(IList<global::Dratara.Racs.Domain.MainModule.Entities.Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        /// <summary>
        /// Goes through the typed EventsHandler getter, so it throws NullReferenceException when no
        /// handler has been set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// These caption properties are plain backing-field accessors with no change notification;
        /// set them before the columns are created.
        /// </summary>
        public string GridColumnControlCommandCaption
        {
            set
            {
                _gridColumnControlCommandCaption = value;
            }
            get
            {
                return _gridColumnControlCommandCaption;
            }
        }

        public string GridColumnControlCommandRepositoryItemNameCaption
        {
            set
            {
                _gridColumnControlCommandRepositoryItemNameCaption = value;
            }
            get
            {
                return _gridColumnControlCommandRepositoryItemNameCaption;
            }
        }

        public string GridColumnFunctionCaption
        {
            set
            {
                _gridColumnFunctionCaption = value;
            }
            get
            {
                return _gridColumnFunctionCaption;
            }
        }

        public string GridColumnFunctionRepositoryItemNameCaption
        {
            set
            {
                _gridColumnFunctionRepositoryItemNameCaption = value;
            }
            get
            {
                return _gridColumnFunctionRepositoryItemNameCaption;
            }
        }

        public string GridColumnFunctionRepositoryItemNameCode
        {
            set
            {
                _gridColumnFunctionRepositoryItemNameCode = value;
            }
            get
            {
                return _gridColumnFunctionRepositoryItemNameCode;
            }
        }

        public string GridColumnRaiseEventsCaption
        {
            set
            {
                _gridColumnRaiseEventsCaption = value;
            }
            get
            {
                return _gridColumnRaiseEventsCaption;
            }
        }

        public string GridColumnCheckAuthorizationForAccessPointCaption
        {
            set
            {
                _gridColumnCheckAuthorizationForAccessPointCaption = value;
            }
            get
            {
                return _gridColumnCheckAuthorizationForAccessPointCaption;
            }
        }

        public string GridColumnAuthenticationRequiredCaption
        {
            set
            {
                _gridColumnAuthenticationRequiredCaption = value;
            }
            get
            {
                return _gridColumnAuthenticationRequiredCaption;
            }
        }

        public string GridColumnCheckAuthorizationForFunctionParameterCaption
        {
            set
            {
                _gridColumnCheckAuthorizationForFunctionParameterCaption = value;
            }
            get
            {
                return _gridColumnCheckAuthorizationForFunctionParameterCaption;
            }
        }

        public string GridColumnCheckAuthorizationForObjectCaption
        {
            set
            {
                _gridColumnCheckAuthorizationForObjectCaption = value;
            }
            get
            {
                return _gridColumnCheckAuthorizationForObjectCaption;
            }
        }

        public string GridColumnParameterTypeCaption
        {
            set
            {
                _gridColumnParameterTypeCaption = value;
            }
            get
            {
                return _gridColumnParameterTypeCaption;
            }
        }

        public string GridColumnParameterValueCaption
        {
            set
            {
                _gridColumnParameterValueCaption = value;
            }
            get
            {
                return _gridColumnParameterValueCaption;
            }
        }

        public string GridColumnLogicFunctionCaption { get; set; }

        /// <summary>
        /// Disposes the components container only on an explicit dispose and when it exists, then
        /// always lets the base class release its own resources.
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
        /// popupMenu, errorProvider, lblError and controlIdExtender are not declared here.
        /// BeginInit and EndInit bracket the property changes, and ResumeLayout(false) resumes
        /// layout without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NetworkControlCommandOptimisticConcurrencyView));
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Size = new Size(1100, 20);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            base.Name = "NetworkControlCommandOptimisticConcurrencyView";
            base.Size = new Size(1100, 338);
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}

/*
 * Shows three versions of one AccessZoneControlCommand (original, current and stored) as rows of
 * the grid inherited from OptimisticConcurrencyView, so they can be compared side by side. The
 * constructor builds two lookup editors. InitGridColumns binds six columns to entity properties by
 * name and attaches those editors. FillControlCommands and FillFunctions supply the lists the
 * lookups display. FillControls tags each version with a ConcurrencyState and hands the three to
 * the grid as its data source. Test requests go on to the events handler, and state changes for
 * the command with code 1 are ignored.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The events interface is met by OnTestCommand, which only forwards the call to EventsHandler.
    /// </summary>
    public class AccessZoneControlCommandOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessZoneControlCommandOptimisticConcurrencyView, IAccessZoneControlCommandOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Lookup editor for the ControlCommandID cells; its list is set by FillControlCommands.
        /// </summary>
        private RepositoryItemLookUpEdit _ControlCommandRepositoryItem;
        /// <summary>
        /// Lookup editor for the FunctionCode cells; its list is set by FillFunctions.
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        private IContainer components;

        /// <summary>
        /// Typed view of the base handler: the getter casts, so it throws InvalidCastException if
        /// the base holds a handler of another type, and gives null when none is set.
        /// </summary>
        public IAccessZoneControlCommandOptimisticConcurrencyViewEvents EventsHandler
        {
            get => (IAccessZoneControlCommandOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public AccessZoneControlCommandOptimisticConcurrencyView()
        {
            InitializeComponent();
            // The Name caption property is read here at construction, so the value it has at that
            // moment is the one passed to the lookup column.
            _ControlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0).AddColumn("ID", "ID", 20).AddColumn("Name", GridColumnControlCommandRepositoryItemNameCaption, 80);
            // A single column with no header, showing CodeAndName.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0).AddColumn("CodeAndName", "", 0).ShowHeader(false);
        }

        protected override void InitGridColumns()
        {
            // The header panel height is set before any column is added.
            SetColumnPanelRowHeight(60);
            // Columns are bound by entity property name, and the numbers 1 to 6 after each name
            // follow the order the columns are added in.
            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID", 1, false, 0, "", -1).Caption(GridColumnControlCommandCaption).Width(200).RepositoryItem(_ControlCommandRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2, false, 0, "", -1).Caption(GridColumnFunctionCaption).Width(400).RepositoryItem(_functionRepositoryItem));
            // The last four columns share one setup: 100 wide, with a centered header that does
            // not wrap.
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 3, false, 0, "", -1).Caption(GridColumnAuthenticationRequiredCaption).HeaderHAlignment(HorzAlignment.Center).Width(100)
                .HeaderWordWrap(WordWrap.NoWrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4, false, 0, "", -1).Caption(GridColumnCheckAuthorizationForAccessPointCaption).HeaderHAlignment(HorzAlignment.Center).Width(100)
                .HeaderWordWrap(WordWrap.NoWrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 5, false, 0, "", -1).Caption(GridColumnCheckAuthorizationForObjectCaption).HeaderHAlignment(HorzAlignment.Center).Width(100)
                .HeaderWordWrap(WordWrap.NoWrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 6, false, 0, "", -1).Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).HeaderHAlignment(HorzAlignment.Center).Width(100)
                .HeaderWordWrap(WordWrap.NoWrap));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // A command with code 1 stops here and keeps its state; every other command is passed
            // to the base.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Plain caption properties set from outside; InitGridColumns reads the column captions
        /// when it runs.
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

        /// <summary>
        /// The grid rows come out in the order original, current, stored. Current and Stored get
        /// their named ConcurrencyState values while the original gets 0. ControlsAreFiled is set
        /// only after the data source is in place.
        /// </summary>
        public void FillControls(AccessZoneControlCommand orginal, AccessZoneControlCommand current, AccessZoneControlCommand stored)
        {
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;
            base.Orginal.ConcurrencyState = 0;
            base.Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            base.Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;
            base.DataSource = new List<AccessZoneControlCommand> { (AccessZoneControlCommand)base.Orginal, (AccessZoneControlCommand)base.Current, (AccessZoneControlCommand)base.Stored };
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Replaces the list shown by the ControlCommandID lookup.
        /// </summary>
        public void FillControlCommands(IList<ControlCommand> ControlCommands)
        {
            _ControlCommandRepositoryItem.DataSource = ControlCommands;
        }

        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        /// <summary>
        /// Passes the test request on to the handler; with no handler set, it does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            IAccessZoneControlCommandOptimisticConcurrencyViewEvents eventsHandler = EventsHandler;
            if (eventsHandler != null)
            {
                eventsHandler.OnTestCommand();
            }
        }

        /// <summary>
        /// Disposes the designer components, when there are any, before the base cleans up.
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
        /// Designer layout: sets the error label's look and the control's size between
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout, so the changes apply together.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessZoneControlCommandOptimisticConcurrencyView));
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Size = new Size(1096, 20);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AccessZoneControlCommandOptimisticConcurrencyView";
            Size = new Size(1100, 338);
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}

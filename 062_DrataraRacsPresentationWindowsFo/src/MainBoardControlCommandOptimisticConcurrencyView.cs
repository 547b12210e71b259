/*
 * Shows three versions of one main board control command as three grid rows, in this order: the
 * original, the current and the stored one. This lets an optimistic concurrency conflict be
 * compared field by field. The control command and function columns store IDs or codes, and they
 * are shown as names through two lookup editors. FillControlCommands and FillFunctions supply the
 * lookup rows, and FillControls supplies the grid rows.
 */
using System.Collections.Generic;
using DevExpress.Utils;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class MainBoardControlCommandOptimisticConcurrencyView
    {
        public MainBoardControlCommandOptimisticConcurrencyView()
        {
            InitializeComponent();
            // Shows a command's Name and stores its ID. The dropdown lists ID and Name. The Name
            // column caption is read from its property at the moment the constructor runs.
            _ControlCommandRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0)
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnControlCommandRepositoryItemNameCaption, 80);
            // Shows CodeAndName and stores Code. The dropdown has a single column and no header.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code", 0)
                .AddColumn("CodeAndName", "", 0)
                .ShowHeader(false);
        }

        protected override void InitGridColumns()
        {
            // The header panel is made taller so that the wrapped captions of the 100-wide flag
            // columns below fit.
            SetColumnPanelRowHeight(60);
            AddColumnToGrid(GridControlHelper.CreateColumn("ControlCommandID", 1, false, 0, "", -1)
                .Caption(GridColumnControlCommandCaption)
                .Width(200)
                .RepositoryItem(_ControlCommandRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 2, false, 0, "", -1)
                .Caption(GridColumnFunctionCaption)
                .Width(400)
                .RepositoryItem(_functionRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 3, false, 0, "", -1)
                .Caption(GridColumnAuthenticationRequiredCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4, false, 0, "", -1)
                .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 5, false, 0, "", -1)
                .Caption(GridColumnCheckAuthorizationForObjectCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 6, false, 0, "", -1)
                .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterTypeDisplayText", 7, false, 0, "", -1)
                .Caption(GridColumnParameterTypeCaption)
                .Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("ParameterValueDisplayText", 8, false, 0, "", -1)
                .Caption(GridColumnParameterValueCaption)
                .Width(200));
        }

        /// <summary>
        /// Command code 1 is ignored here. Every other code goes to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public new IMainBoardControlCommandOptimisticConcurrencyViewEvents EventsHandler
        {
            // The cast throws if the handler set through the base property does not implement
            // IMainBoardControlCommandOptimisticConcurrencyViewEvents.
            get { return (IMainBoardControlCommandOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(MainBoardControlCommand orginal, MainBoardControlCommand current, MainBoardControlCommand stored)
        {
            // The three arguments are kept in the base properties, and each one is tagged with its
            // role before being bound.
            Orginal = orginal;
            Current = current;
            Stored = stored;
            Orginal.ConcurrencyState = 0;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;
            // The list order fixes the row order in the grid: original first, then current, then
            // stored.
            DataSource = new List<MainBoardControlCommand>
            {
                (MainBoardControlCommand)Orginal,
                (MainBoardControlCommand)Current,
                (MainBoardControlCommand)Stored
            };
            // Set only after DataSource is assigned, so the flag means the grid already holds all
            // three rows.
            ControlsAreFiled = true;
        }

        public void FillControlCommands(IList<ControlCommand> controlCommands)
        {
            // Without these rows, the ControlCommandID column cannot turn IDs into names.
            _ControlCommandRepositoryItem.DataSource = controlCommands;
        }

        public void FillFunctions(IList<Function> functions)
        {
            // The FunctionCode column looks up CodeAndName in these rows by Code.
            _functionRepositoryItem.DataSource = functions;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            EventsHandler?.OnTestCommand();
        }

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
    }
}

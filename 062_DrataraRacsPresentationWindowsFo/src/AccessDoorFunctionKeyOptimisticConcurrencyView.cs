/*
 * Shows three versions of one access door function key (the original, the current edit and the
 * stored copy) as three rows of a grid, on top of the OptimisticConcurrencyView base class.
 * FillControls tags each version with its concurrency state and binds them in a fixed order. Two
 * lookup editors turn the FunctionKeyID and FunctionCode values into readable names once
 * FillFunctionKeys and FillFunctions supply their lists. SetCommandState ignores Accept and passes
 * every other command to the base class.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessDoorFunctionKeyOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessDoorFunctionKeyOptimisticConcurrencyView
    {
        /// <summary>
        /// Lookup editor for FunctionKeyID. It is created in the constructor, so it exists before
        /// InitGridColumns attaches it to its column.
        /// </summary>
        private RepositoryItemLookUpEdit _functionKeyRepositoryItem;
        /// <summary>
        /// Lookup editor for FunctionCode, keyed by Function.Code and showing CodeAndName in a
        /// single column with no header.
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepositoryItem;

        public AccessDoorFunctionKeyOptimisticConcurrencyView()
        {
            InitializeComponent();

            // Runs right after InitializeComponent, so the Name column caption comes from
            // GridColumnFunctionKeyRepositoryItemNameCaption as it stands at construction time.
            _functionKeyRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnFunctionKeyRepositoryItemNameCaption, 80);
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code")
                .AddColumn(nameof(Function.CodeAndName), "")
                .ShowHeader(false);
        }

        #region protected methods
        protected override void InitGridColumns()
        {
            // Taller header row for the long captions of the authorization flag columns.
            SetColumnPanelRowHeight(60);

            // The function key and function columns are wide and edited through the lookups, while
            // the four flag columns after them are 100 pixels wide with no header wrap.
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

            AddColumnToGrid(
                GridControlHelper.CreateColumn("AuthenticationRequired", 3)
                    .Caption(GridColumnAuthenticationRequiredCaption)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .Width(100)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 4)
                    .Caption(GridColumnCheckAuthorizationForAccessPointCaption)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .Width(100)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("CheckAuthorizationForObject", 5)
                    .Caption(GridColumnCheckAuthorizationForObjectCaption)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .Width(100)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 6)
                    .Caption(GridColumnCheckAuthorizationForFunctionParameterCaption)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .Width(100)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.NoWrap));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Accept is swallowed here and never reaches the base class.
                case CommandCode.Accept:
                    break;
                default:
                    // Every other command keeps the base class behaviour.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion  protected methods

        #region IAccessDoorFunctionKeyOptimisticConcurrencyView Members
        public new IAccessDoorFunctionKeyOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IAccessDoorFunctionKeyOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// All three arguments are dereferenced when their concurrency state is set, so a null
        /// argument throws.
        /// </summary>
        public void FillControls(
            AccessDoorFunctionKey orginal,
            AccessDoorFunctionKey current,
            AccessDoorFunctionKey stored)
        {
            // Stored in the base properties first, so that the base view and the data source below
            // refer to the same objects.
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // Tags each object with its role so that each row can be told apart.
            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            // The row order is always Orginal, Current, Stored. The casts return the base
            // properties to the list's element type.
            DataSource = new List<AccessDoorFunctionKey>
            {
                (AccessDoorFunctionKey)Orginal,
                (AccessDoorFunctionKey)Current,
                (AccessDoorFunctionKey)Stored
            };

            // Marks the view as filled once the data source is bound.
            ControlsAreFiled = true;
        }

        public void FillFunctionKeys(IList<FunctionKey> functionKeys)
        {
            // Supplies the rows the FunctionKeyID lookup uses to turn IDs into names.
            _functionKeyRepositoryItem.DataSource = functionKeys;
        }

        public void FillFunctions(IList<Function> functions)
        {
            // Supplies the functions the FunctionCode lookup matches by Code.
            _functionRepositoryItem.DataSource = functions;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// InitGridColumns reads the column captions, so they must be set before it runs to appear
        /// in the headers.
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
        #endregion
    }
}

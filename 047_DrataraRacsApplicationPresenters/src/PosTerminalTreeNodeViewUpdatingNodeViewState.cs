/*
 * Updating state for POS terminal tree nodes. It extends the generic updating state by also
 * setting the add-feeder command's state: monitored when an editable node is selected, hidden
 * otherwise. The add-feeder command itself is rejected while in this state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region UpdatingNodeViewState Class
    public class PosTerminalTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IPosTerminalTreeNodeViewState
    {
        /// <summary>
        /// The same command-state object passed to the base. Changes made here go into that shared
        /// object rather than a private copy.
        /// </summary>
        private readonly IPosTerminalTreeNodeViewPresenterCommandStates _commandStates;       
        #region Constructors Area

        public PosTerminalTreeNodeViewUpdatingNodeViewState(IPosTerminalTreeNodeViewPresenterFSM presenterFSM, IPosTerminalTreeNodeViewPresenterActions actions, IPosTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        #endregion

        public override void SelectedEditableNode()
        {
            // The base runs first and sets its generic command states. The add-feeder setting is
            // applied afterwards, so the base call cannot overwrite it.
            base.SelectedEditableNode();
            _commandStates.AddFeederCommandState = CommandState.ShouldBeMonitored;
        }

        public override void SelectedNotEditableNode()
        {
           base.SelectedNotEditableNode();
           // A node that is not editable also hides the add-feeder command, matching the base's
           // handling for that selection.
           _commandStates.AddFeederCommandState = CommandState.Hide;
        }

        /// <summary>
        /// Adding a feeder is not allowed while a node is being updated, so the command always
        /// throws here.
        /// </summary>
        public void OnAddFeederCommand()
        {
            ThrowInvalidOperationException();
        }
 }
    #endregion
}

/*
 * Updating state for the root global access zones node. After the base success handling it
 * reapplies the command states to the command source, and it rejects the zone-specific commands
 * while an update is running.
 */
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Utils;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootGlobalAccessZonesTreeNodeViewUpdatingNodeViewState : Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewUpdatingNodeViewState,
        IRootGlobalAccessZonesTreeNodeViewState, IRootGlobalAccessZonesTreeNodeViewEvents
    {
        private readonly IRootGlobalAccessZonesTreeNodeViewPresenterActions _actions;
        private readonly IRootGlobalAccessZonesTreeNodeViewPresenterCommandStates _commandStates;

        public RootGlobalAccessZonesTreeNodeViewUpdatingNodeViewState(IRootGlobalAccessZonesTreeNodeViewPresenterFSM presenterFSM
            , IRootGlobalAccessZonesTreeNodeViewPresenterActions actions, IRootGlobalAccessZonesTreeNodeViewPresenterCommandStates commandStates):
            base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        /// <summary>
        /// Applied after base success, so the command source gets the command states as they stand
        /// once the update has finished.
        /// </summary>
        public override void Success()
        {
            base.Success();

            Actions.ApplyCommandStatesToCommandSource();
        }

        /// <summary>
        /// Neither zone command is accepted while the node view is updating; each one throws
        /// through the base helper.
        /// </summary>
        public void OnSendConfiguration()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowControllerCreatorCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}

/*
 * Idle state of the advanced access-rights root node. It keeps the generic root idle behaviour and
 * adds the entry point of the copy flow, which goes from here to selecting a source and then to
 * copying it.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

#nullable enable

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class
        RootAccessRightsAdvancedTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootAccessRightsAdvancedTreeNodeViewState
    {
        private readonly IRootAccessRightsAdvancedTreeNodeViewPresenterFSM _presenterFSM;

        public RootAccessRightsAdvancedTreeNodeViewIdleState(
            IRootAccessRightsAdvancedTreeNodeViewPresenterFSM presenterFSM,
            IRootAccessRightsAdvancedTreeNodeViewPresenterActions actions,
            IRootAccessRightsAdvancedTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions,
            commandStates)
        {
            _presenterFSM = presenterFSM;
        }

        public void OnAddAccessRightsBaseOnCommand()
        {
            // Starts the flow by entering the selecting state, whose entry opens the selection
            // dialog.
            _presenterFSM.CurrentState = _presenterFSM.StateSelectingAccessRights;
        }
    }
}

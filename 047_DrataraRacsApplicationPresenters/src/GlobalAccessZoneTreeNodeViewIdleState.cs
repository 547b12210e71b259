/*
 * Provides the idle state for a global access zone tree node by reusing TreeNodeViewIdleState as
 * is and adding the IGlobalAccessZoneTreeNodeViewState interface.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class GlobalAccessZoneTreeNodeViewIdleState :
        TreeNodeViewIdleState, IGlobalAccessZoneTreeNodeViewState
    {
        /// <summary>
        /// Accepts only the global-access-zone-specific FSM, actions and command-state types, and
        /// hands all three unchanged to the base constructor.
        /// </summary>
        public GlobalAccessZoneTreeNodeViewIdleState(IGlobalAccessZoneTreeNodeViewPresenterFSM presenterFSM,
                                                     IGlobalAccessZoneTreeNodeViewPresenterActions actions,
                                                     IGlobalAccessZoneTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        { }

    }
}

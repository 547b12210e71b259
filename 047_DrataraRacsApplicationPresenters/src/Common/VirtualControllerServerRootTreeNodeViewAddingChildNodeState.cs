/*
 * Adding-child state for the virtual controller server root node. When the child is added
 * successfully, it moves the state machine on to filling child nodes and then expands the node.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class VirtualControllerServerRootTreeNodeViewAddingChildNodeState : TreeNodeViewAddingChildNodeState
    {
        public VirtualControllerServerRootTreeNodeViewAddingChildNodeState(ITreeNodeViewPresenterFSM presenterFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        { }

        public override void Success()
        {
            // The state changes first, so the machine is already in StateFillingChildNodes when
            // Actions.Expand runs.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
            Actions.Expand();
        }
    }
}

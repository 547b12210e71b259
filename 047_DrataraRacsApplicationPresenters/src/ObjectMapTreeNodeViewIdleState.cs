/*
 * Handles the edit-map-elements command while the tree node presenter is idle by switching its
 * state machine into the map-elements editing state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class ObjectMapTreeNodeViewIdleState : TreeNodeViewIdleState, IObjectMapTreeNodeViewState
    {
        public ObjectMapTreeNodeViewIdleState(IObjectMapTreeNodeViewPresenterFSM presenterFSM, IObjectMapTreeNodeViewPresenterActions actions, IObjectMapTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnEditMapElementsCommand()
        {
            // The base class keeps the FSM as its general type, so it is cast back to the map
            // interface the constructor received to reach the editing state.
            this.PresenterFSM.CurrentState = (PresenterFSM as IObjectMapTreeNodeViewPresenterFSM).StateMapElementsEditing;
        }
    }
}

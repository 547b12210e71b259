/*
 * A map-aware tree node state in which the edit-map-elements command is not accepted.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class ObjectMapTreeNodeViewState : TreeNodeViewState, IObjectMapTreeNodeViewState
    {
        public ObjectMapTreeNodeViewState(IObjectMapTreeNodeViewPresenterFSM presenterFSM, IObjectMapTreeNodeViewPresenterActions actions, IObjectMapTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnEditMapElementsCommand()
        {
            // The inherited helper reports that the command does not apply in this state, unlike
            // the idle state, which moves to map-elements editing.
            ThrowInvalidOperationException();
        }
    }
}

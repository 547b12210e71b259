/*
 * Gives global access zone tree nodes a state class that inherits all its behaviour from
 * TreeNodeViewState.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class GlobalAccessZoneTreeNodeViewState : TreeNodeViewState, IGlobalAccessZoneTreeNodeViewState
    {
        /// <summary>
        /// Unlike the idle state, this takes the generic tree node FSM, actions and command-state
        /// interfaces and forwards them as is.
        /// </summary>
        public GlobalAccessZoneTreeNodeViewState(ITreeNodeViewPresenterFSM controllerFSM,
                                                 ITreeNodeViewPresenterActions actions,
                                                 ITreeNodeViewPresenterCommandStates commandStates) :
            base(controllerFSM, actions, commandStates)
        {  }
    }
}

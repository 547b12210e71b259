/*
 * Idle state for the access-controller main-boards root tree node. It takes all its behaviour from
 * RootTreeNodeViewIdleState, and the same presenter FSM, actions and command-state objects are
 * handed to the base and the other states.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerMainBoardsTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootAccessControllerMainBoardsTreeNodeViewState
    {
        /// <summary>
        /// Keeps the presenter FSM under its main-boards interface type. The base class also
        /// receives the same object.
        /// </summary>
        private readonly IRootAccessControllerMainBoardsTreeNodeViewPresenterFSM _presenterFSM;

        public RootAccessControllerMainBoardsTreeNodeViewIdleState(IRootAccessControllerMainBoardsTreeNodeViewPresenterFSM presenterFSM, IRootAccessControllerMainBoardsTreeNodeViewPresenterActions actions, IRootAccessControllerMainBoardsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
        }
    }
}

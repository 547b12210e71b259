/*
 * State of an access zone's entry points tree node that hands the presenter FSM, actions and
 * command states to the root state and refuses the assign-entry-access-point command.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneEntryPointsTreeNodeViewState :
        RootTreeNodeViewState,
        IAccessZoneEntryPointsTreeNodeViewState
    {
        #region Constructors
        public AccessZoneEntryPointsTreeNodeViewState(
            IAccessZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM,
            IAccessZoneEntryPointsTreeNodeViewPresenterActions actions,
            IAccessZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        { }
        #endregion

        #region IAccessZoneEntryPointsTreeNodeViewEvents Implementation
        public void OnAssignEntryAccessPointCommand()
        {
            // Assigning is not accepted in this state, so the command is refused through the base
            // helper instead of changing CurrentState.
            ThrowInvalidOperationException();
        }
        #endregion
    }
}

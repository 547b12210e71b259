/*
 * Idle state of an access zone's entry points tree node; on the assign-entry-access-point command
 * it switches the presenter FSM into its assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneEntryPointsTreeNodeViewIdleState :
        RootTreeNodeViewIdleState,
        IAccessZoneEntryPointsTreeNodeViewState
    {
        #region Constructors
        public AccessZoneEntryPointsTreeNodeViewIdleState(
            IAccessZoneEntryPointsTreeNodeViewPresenterFSM presenterFSM,
            IAccessZoneEntryPointsTreeNodeViewPresenterActions actions,
            IAccessZoneEntryPointsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        { }
        #endregion

        #region IAccessZoneEntryPointsTreeNodeViewEvents Implementation
        public void OnAssignEntryAccessPointCommand()
        {
            // Setting CurrentState is the transition; the cast needs PresenterFSM to be the
            // constructor's FSM, otherwise "as" yields null and this line throws.
            PresenterFSM.CurrentState = (PresenterFSM as IAccessZoneEntryPointsTreeNodeViewPresenterFSM).StateAssigningEntryAccessPoints;
        }
        #endregion
    }
}

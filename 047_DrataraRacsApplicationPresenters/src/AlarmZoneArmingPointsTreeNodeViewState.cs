/*
 * Provides a state for the alarm zone arming points tree node in which the
 * assign-entry-access-point command is not allowed and is rejected.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmZoneArmingPointsTreeNodeViewState : RootTreeNodeViewState, IAlarmZoneArmingPointsTreeNodeViewState
    {
        public AlarmZoneArmingPointsTreeNodeViewState(IAlarmZoneArmingPointsTreeNodeViewPresenterFSM presenterFSM,
                                                      IAlarmZoneArmingPointsTreeNodeViewPresenterActions actions,
                                                      IAlarmZoneArmingPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public void OnAssignEntryAccessPointCommand()
        {
            // Issuing the command here raises an error instead of being ignored, so a caller that
            // sends it in the wrong state fails at once.
            ThrowInvalidOperationException();
        }
    }
}

/*
 * Idle state of the zone internal points tree node presenter's state machine; the
 * assign-internal-access-point command moves the FSM into its assigning state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using System.Runtime.Serialization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so shared and
    /// cyclic references among states serialize once.
    /// </summary>
    [DataContract(IsReference = true)]
    public class GlobalAccessZoneInternalPointsTreeNodeViewIdleState : 
        RootTreeNodeViewIdleState,
        IGlobalAccessZoneInternalPointsTreeNodeViewState
    {
        #region Constructors 
        public GlobalAccessZoneInternalPointsTreeNodeViewIdleState(
            IGlobalAccessZoneInternalPointsTreeNodeViewPresenterFSM presenterFSM,
            IGlobalAccessZoneInternalPointsTreeNodeViewPresenterActions actions,
            IGlobalAccessZoneInternalPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }
        #endregion Constructors

        #region IGlobalAccessZoneInternalPointsTreeNodeViewEvents Members
        public void OnAssignInternalAccessPointCommand()
        {
            // The as-cast exposes StateAssigningInternalAccessPoints; a PresenterFSM of another
            // type would yield null and a NullReferenceException.
            this.PresenterFSM.CurrentState = (this.PresenterFSM as IGlobalAccessZoneInternalPointsTreeNodeViewPresenterFSM).StateAssigningInternalAccessPoints;
        }
        #endregion 
    }
}

/*
 * Default state for the zone internal points tree node presenter that treats the
 * assign-internal-access-point command as invalid instead of changing the FSM's state.
 */
using Dratara.Application.Presenters.TreeView.Core;
using System.Runtime.Serialization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    [DataContract(IsReference = true)]
    public class GlobalAccessZoneInternalPointsTreeNodeViewState : 
        RootTreeNodeViewState,
        IGlobalAccessZoneInternalPointsTreeNodeViewState
    {
        #region Constructors 
        public GlobalAccessZoneInternalPointsTreeNodeViewState(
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
            // Unlike the idle state, no transition happens here; the inherited helper is called to
            // signal that the command is not allowed in this state.
            this.ThrowInvalidOperationException();
        }
        #endregion 
    }
}

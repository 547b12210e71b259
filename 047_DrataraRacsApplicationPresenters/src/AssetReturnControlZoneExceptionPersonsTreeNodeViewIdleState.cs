using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>   Defines an asset return control zone exception persons tree node view idle state. </summary>
    /// <seealso cref="T:Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewIdleState"/>
    /// <seealso cref="T:Dratara.Racs.Application.Presenters.TreeView.IAssetReturnControlZoneExceptionPersonsTreeNodeViewState"/>
    public class AssetReturnControlZoneExceptionPersonsTreeNodeViewIdleState :
        RootTreeNodeViewIdleState, IAssetReturnControlZoneExceptionPersonsTreeNodeViewState
    {

        /// <summary>   Initializes a new instance of the <see cref="AssetReturnControlZoneExceptionPersonsTreeNodeViewIdleState"/> class. </summary>
        /// <param name="presenterFSM"> The presenter FSM. </param>
        /// <param name="actions">      The actions. </param>
        /// <param name="commandStates">The command states. </param>
        public AssetReturnControlZoneExceptionPersonsTreeNodeViewIdleState(IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterFSM presenterFSM,
                                      IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterActions actions,
                                      IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterCommandStates commandStates) 
            : base(presenterFSM, actions, commandStates)
        {

        }

        /// <summary>   Executes the assign exception person command action. </summary>
        public void OnAssignExceptionPersonCommand()
        {
            // Switching the current state hands later commands to the assigning state. The
            // constructor only accepts this node's FSM type, which is why the cast is expected to
            // succeed; because it uses `as`, a different FSM type would fail with a
            // NullReferenceException on the property read, not an InvalidCastException.
            PresenterFSM.CurrentState = (PresenterFSM as IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterFSM).StateAssigningExceptionPersons;
        }


    }
}

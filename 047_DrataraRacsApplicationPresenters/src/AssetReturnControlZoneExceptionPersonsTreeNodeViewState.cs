using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>   Defines an asset return control zone exception persons tree node view state. </summary>
    /// <seealso cref="T:Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewState"/>
    /// <seealso cref="T:Dratara.Racs.Application.Presenters.TreeView.IAssetReturnControlZoneExceptionPersonsTreeNodeViewState"/>
    public class AssetReturnControlZoneExceptionPersonsTreeNodeViewState:
        RootTreeNodeViewState, IAssetReturnControlZoneExceptionPersonsTreeNodeViewState
    {

        /// <summary>   Initializes a new instance of the <see cref="AssetReturnControlZoneExceptionPersonsTreeNodeViewState"/> class. </summary>
        /// <param name="presenterFSM"> The presenter FSM. </param>
        /// <param name="actions">      The actions. </param>
        /// <param name="commandStates">The command states. </param>
        public AssetReturnControlZoneExceptionPersonsTreeNodeViewState(IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterFSM presenterFSM, 
                                      IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterActions actions, 
                                      IAssetReturnControlZoneExceptionPersonsTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>   Executes the assign exception person command action. </summary>
        public void OnAssignExceptionPersonCommand()
        {
            // Assigning may only start from idle, so every state built on this class refuses the
            // command. A state that should allow assigning needs its own handler, as the idle
            // state has, instead of inheriting this one.
            ThrowInvalidOperationException();
        }
    }
}

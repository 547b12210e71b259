/*
 * A state for the access-points tree node that shows the modal assign dialog when the state is
 * entered and turns the dialog's result into the next state. Success moves to the child-filling
 * state. Cancel returns to idle. Error shows a message and then returns to idle. Any other result
 * value throws NotImplementedException.
 */
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;

    public class AssetReturnControlZoneAccessPointsTreeNodeViewAssigningAccessPointState :
        AssetReturnControlZoneAccessPointsTreeNodeViewState
    {
        #region Constructor

        public AssetReturnControlZoneAccessPointsTreeNodeViewAssigningAccessPointState(
             IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterFSM presenterFSM,
            IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterActions actions,
            IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            // This is kept with the access-points actions type so that StateEntry and Error can
            // call ShowModalAssigningAccessPointsView and ShowAssigningError.
            _actions = actions;
        }

       

        #endregion

        #region Private fields

        private readonly IAssetReturnControlZoneAccessPointsTreeNodeViewPresenterActions _actions;

        #endregion

        #region RootTreeNodeViewPresenterState Members

        public override void StateEntry()
        {
            // The presenter returns the result that its dialog callback stored, so the switch
            // below handles the dialog's own outcome.
            var dialogResult = _actions.ShowModalAssigningAccessPointsView();
            switch (dialogResult)
            {
                case AssignViewDialogResult.Success:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        public override void Success()
        {
            // Moving to the FSM's child-filling state lets the node's children be rebuilt after an
            // assignment.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {

            // The message is built from the presenter's LastException before the state goes back
            // to idle.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #endregion
    }
}

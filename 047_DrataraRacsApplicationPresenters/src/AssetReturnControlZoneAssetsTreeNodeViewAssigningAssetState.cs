/*
 * Handles the state entered to assign assets to a zone. On entry it opens the modal assign dialog
 * and moves the presenter's state machine according to the dialog result. OK goes to filling child
 * nodes so the newly assigned assets are loaded under the node. Cancel goes back to idle. Error
 * shows the assigning error and then goes back to idle.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AssetReturnControlZoneAssetsTreeNodeViewAssigningAssetState : AssetReturnControlZoneAssetsTreeNodeViewState
    {
        private readonly IAssetReturnControlZoneAssetsTreeNodeViewPresenterActions _actions;

        public AssetReturnControlZoneAssetsTreeNodeViewAssigningAssetState(IAssetReturnControlZoneAssetsTreeNodeViewPresenterFSM presenterFSM, IAssetReturnControlZoneAssetsTreeNodeViewPresenterActions actions, IAssetReturnControlZoneAssetsTreeNodeViewPresenterCommandStates commandStates)
                : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // ShowModalAssigningAssetsView blocks until the dialog result is known. Any value
            // other than OK, Cancel or Error falls to the default branch, which leaves the state
            // machine in this state.
            switch (_actions.ShowModalAssigningAssetsView())
            {
                case AssignViewDialogResult.OK:
                    Success();
                    break;
                case AssignViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
                default:
                    break;
            }
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // The message is built from the presenter's LastException, so it reflects whatever
            // exception was last stored there.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}

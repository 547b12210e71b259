/*
 * Models a transient state of the access credential tree node presenter's state machine that opens
 * the present access preview on entry and then returns the machine straight to its idle state.
 */
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessCredentialTreeNodeViewShowingAccessPreviewState : AccessCredentialTreeNodeViewState
    {
        private readonly IAccessCredentialTreeNodeViewPresenterActions _actions;

        public AccessCredentialTreeNodeViewShowingAccessPreviewState(IAccessCredentialTreeNodeViewPresenterFSM presenterFSM, IAccessCredentialTreeNodeViewPresenterActions actions,
            IAccessCredentialTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            this._actions = actions;
        }

        public override void StateEntry()
        {
            _actions.ShowPresentAccessPreview();
            // Switching to StateIdle right after the preview call means the machine never rests in
            // this state, so later commands are handled by idle.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}

/*
 * Acts as one state of the person tree node's presenter state machine, for assigning access-user
 * assets. On entry it opens the asset-assignment dialog and routes on its result. Success moves to
 * filling child nodes, cancel returns to idle, and error shows the shared assigning-error message
 * before returning to idle. Any other result throws.
 */
using Dratara.Application.Presenters.Core;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserPersonTreeNodeViewAssigningAccessUserAssetState : AccessUserPersonTreeNodeViewState
    {
        /// <summary>
        /// Held here so this state can open the asset dialog and report assigning errors.
        /// </summary>
        private readonly IAccessUserPersonTreeNodeViewPresenterActions _actions;

        public AccessUserPersonTreeNodeViewAssigningAccessUserAssetState(IAccessUserPersonTreeNodeViewPresenterFSM presenterFSM,
                                                                         IAccessUserPersonTreeNodeViewPresenterActions actions,
                                                                         IAccessUserPersonTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }



        public override void StateEntry()
        {
            // The transition is chosen purely from the dialog's return value.
            switch (_actions.ShowModalAssigningAccessUserAssetView())
            {
                case AssignViewDialogResult.Successful: Success(); break;
                case AssignViewDialogResult.Canceled: Canceled(); break;
                case AssignViewDialogResult.Error: Error(); break;

                // An unhandled result value throws instead of leaving the machine stuck in this
                // state.
                default: throw new System.NotImplementedException();
            }
        }

        public override void Success()
        {
            // Success triggers a reload of child nodes so the assigned asset can appear under the
            // person node.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }
        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
        public override void Error()
        {
            // Uses the same error action as credential assignment, then returns to idle.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}

/*
 * Handles assigning doors to an access point. Entering the state opens a modal assignment dialog
 * through the presenter actions and maps its result to one of three transitions on the presenter
 * FSM. A successful assignment moves on to refilling child nodes, while cancel and error both
 * return to idle, with the error path first showing a message.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessPointDoorsTreeNodeViewAssigningAccessDoorsState: AccessPointDoorsTreeNodeViewState
    {
        #region Private Fields

        private readonly IAccessPointDoorsTreeNodeViewPresenterActions _actions;

        #endregion Private Fields

        #region Public Constructors

        public AccessPointDoorsTreeNodeViewAssigningAccessDoorsState(IAccessPointDoorsTreeNodeViewPresenterFSM presenterFSM,
            IAccessPointDoorsTreeNodeViewPresenterActions actions, 
            IAccessPointDoorsTreeNodeViewPresenterCommandStates commandStates) 
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #endregion Public Constructors

        #region Public Methods

        public override void StateEntry()
        {
            AssignViewDialogResult result = _actions.ShowModalAssigningAccessDoorsView();
            // Any result other than the three handled values throws InvalidOperationException
            // instead of leaving the FSM in this state.
            switch (result)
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
                    throw new System.InvalidOperationException();
            }
        }

        public override void Success()
        {
            // Child nodes are refilled so the newly assigned doors appear under the node.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // The message is built from the presenter's LastException and is shown before the FSM
            // returns to idle.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #endregion Public Methods
    }
}
